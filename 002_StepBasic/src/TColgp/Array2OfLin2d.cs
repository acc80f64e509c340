/*
 * Holds a native pointer for the base class; only the internal constructor exists.
 */
namespace TColgp
{
    using System;

    [OpenCascade.ClassId(330)]
    public class Array2OfLin2d : OpenCascade.Handle
    {
        internal Array2OfLin2d(IntPtr h) : base(h) { }
    }
}
