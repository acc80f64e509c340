/*
 * Native-pointer wrapper based on OpenCascade.Handle; code outside this assembly cannot construct
 * it.
 */
namespace TColStd
{
    using System;

    [OpenCascade.ClassId(256)]
    public class Array2OfReal : OpenCascade.Handle
    {
        internal Array2OfReal(IntPtr h) : base(h) { }
    }
}
