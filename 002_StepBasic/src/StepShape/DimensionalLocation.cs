/*
 * Wraps an existing native pointer through ShapeAspectRelationship; code outside this assembly
 * cannot construct it.
 */
namespace StepShape
{
    using System;

    [OpenCascade.ClassId(2475)]
    public class DimensionalLocation : StepRepr.ShapeAspectRelationship
    {
        internal DimensionalLocation(IntPtr h) : base(h) { }
    }
}
