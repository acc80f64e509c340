/*
 * Wraps an existing native pointer through MMgt.TShared; it adds no members.
 */
namespace StepRepr
{
    using System;

    [OpenCascade.ClassId(2391)]
    public class Representation : MMgt.TShared
    {
        internal Representation(IntPtr h) : base(h) { }
    }
}
