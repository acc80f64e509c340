/*
 * Wraps a native pointer; the sole constructor is internal and adopts it.
 */
namespace gp
{
    using System;

    [OpenCascade.ClassId(200)]
    public class Pln : OpenCascade.Handle
    {
        internal Pln(IntPtr h) : base(h) { }
    }
}
