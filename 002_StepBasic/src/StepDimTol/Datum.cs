/*
 * Handle.Create builds this StepRepr.ShapeAspect subclass when the class id is 2076.
 */
namespace StepDimTol
{
    using System;

    [OpenCascade.ClassId(2076)]
    public class Datum : StepRepr.ShapeAspect
    {
        internal Datum(IntPtr h) : base(h) { }
    }
}
