/*
 * Wraps an existing native pointer through MMgt.TShared; it adds no members.
 */
namespace StepRepr
{
    using System;

    [OpenCascade.ClassId(2377)]
    public class MaterialDesignation : MMgt.TShared
    {
        internal MaterialDesignation(IntPtr h) : base(h) { }
    }
}
