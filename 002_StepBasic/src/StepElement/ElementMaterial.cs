/*
 * Wraps an existing native pointer through MMgt.TShared; it has no other members.
 */
namespace StepElement
{
    using System;

    [OpenCascade.ClassId(2141)]
    public class ElementMaterial : MMgt.TShared
    {
        internal ElementMaterial(IntPtr h) : base(h) { }
    }
}
