/*
 * Native-pointer wrapper over MMgt.TShared; code outside this assembly cannot construct it.
 */
namespace StepRepr
{
    using System;

    [OpenCascade.ClassId(2395)]
    public class RepresentationRelationship : MMgt.TShared
    {
        internal RepresentationRelationship(IntPtr h) : base(h) { }
    }
}
