/*
 * Wraps an existing native pointer through ShapeAspect; only this assembly can construct it.
 */
namespace StepRepr
{
    using System;

    [OpenCascade.ClassId(2367)]
    public class DerivedShapeAspect : StepRepr.ShapeAspect
    {
        internal DerivedShapeAspect(IntPtr h) : base(h) { }
    }
}
