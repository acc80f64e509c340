/*
 * Native-pointer wrapper; this assembly alone builds it, from an existing pointer.
 */
namespace TColgp
{
    using System;

    [OpenCascade.ClassId(335)]
    public class Array2OfPnt : OpenCascade.Handle
    {
        internal Array2OfPnt(IntPtr h) : base(h) { }
    }
}
