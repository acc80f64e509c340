/*
 * Wraps an existing native pointer through the RepresentationRelationship base; only this assembly
 * can construct it.
 */
namespace StepRepr
{
    using System;

    [OpenCascade.ClassId(2396)]
    public class RepresentationRelationshipWithTransformation : StepRepr.RepresentationRelationship
    {
        internal RepresentationRelationshipWithTransformation(IntPtr h) : base(h) { }
    }
}
