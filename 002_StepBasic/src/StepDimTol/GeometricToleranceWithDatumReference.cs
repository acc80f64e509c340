/*
 * Handle.Create builds this GeometricTolerance subclass when the class id is 2083.
 */
namespace StepDimTol
{
    using System;

    [OpenCascade.ClassId(2083)]
    public class GeometricToleranceWithDatumReference : StepDimTol.GeometricTolerance
    {
        internal GeometricToleranceWithDatumReference(IntPtr h) : base(h) { }
    }
}
