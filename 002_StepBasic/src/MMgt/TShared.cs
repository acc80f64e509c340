/*
 * Sits between Standard.Transient and most wrappers; class id 400 resolves here.
 */
namespace MMgt
{
    using System;

    [OpenCascade.ClassId(400)]
    public class TShared : Standard.Transient
    {
        internal TShared(IntPtr h) : base(h) { }
    }
}
