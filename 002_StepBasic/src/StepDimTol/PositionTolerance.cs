/*
 * Native-pointer wrapper over GeometricTolerance; only this assembly can construct it.
 */
namespace StepDimTol
{
    using System;

    [OpenCascade.ClassId(2090)]
    public class PositionTolerance : StepDimTol.GeometricTolerance
    {
        internal PositionTolerance(IntPtr h) : base(h) { }
    }
}
