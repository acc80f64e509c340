/*
 * Base of two tolerance wrappers; class id 2081 resolves to this one.
 */
namespace StepDimTol
{
    using System;

    [OpenCascade.ClassId(2081)]
    public class GeometricTolerance : MMgt.TShared
    {
        internal GeometricTolerance(IntPtr h) : base(h) { }
    }
}
