/*
 * Native-pointer wrapper based on MMgt.TShared, with an internal constructor only.
 */
namespace StepRepr
{
    using System;

    [OpenCascade.ClassId(2401)]
    public class ShapeAspectRelationship : MMgt.TShared
    {
        internal ShapeAspectRelationship(IntPtr h) : base(h) { }
    }
}
