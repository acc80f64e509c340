/*
 * Wraps a native pointer; the sole constructor is internal and adopts a given pointer.
 */
namespace TColgp
{
    using System;

    [OpenCascade.ClassId(333)]
    public class Array2OfXY : OpenCascade.Handle
    {
        internal Array2OfXY(IntPtr h) : base(h) { }
    }
}
