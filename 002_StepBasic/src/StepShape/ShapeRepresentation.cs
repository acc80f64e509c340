/*
 * Wraps an existing native pointer through StepRepr.Representation; it adds no members.
 */
namespace StepShape
{
    using System;

    [OpenCascade.ClassId(2530)]
    public class ShapeRepresentation : StepRepr.Representation
    {
        internal ShapeRepresentation(IntPtr h) : base(h) { }
    }
}
