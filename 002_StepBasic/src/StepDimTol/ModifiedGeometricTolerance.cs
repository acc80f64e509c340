/*
 * Handle.Create builds this GeometricTolerance subclass when the class id is 2086.
 */
namespace StepDimTol
{
    using System;

    [OpenCascade.ClassId(2086)]
    public class ModifiedGeometricTolerance : StepDimTol.GeometricTolerance
    {
        internal ModifiedGeometricTolerance(IntPtr h) : base(h) { }
    }
}
