/*
 * Holds a native pointer given to the base; there is no public constructor.
 */
namespace TColgp
{
    using System;

    [OpenCascade.ClassId(325)]
    public class Array1OfPnt : OpenCascade.Handle
    {
        internal Array1OfPnt(IntPtr h) : base(h) { }
    }
}
