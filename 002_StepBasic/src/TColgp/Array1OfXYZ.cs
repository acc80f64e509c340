/*
 * Native-pointer wrapper whose only constructor is internal and takes an existing pointer.
 */
namespace TColgp
{
    using System;

    [OpenCascade.ClassId(327)]
    public class Array1OfXYZ : OpenCascade.Handle
    {
        internal Array1OfXYZ(IntPtr h) : base(h) { }
    }
}
