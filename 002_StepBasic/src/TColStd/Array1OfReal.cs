/*
 * Native-pointer wrapper based on OpenCascade.Handle, with an internal constructor only.
 */
namespace TColStd
{
    using System;

    [OpenCascade.ClassId(240)]
    public class Array1OfReal : OpenCascade.Handle
    {
        internal Array1OfReal(IntPtr h) : base(h) { }
    }
}
