/*
 * Wraps a native pointer; instances come only from the internal pointer constructor.
 */
namespace TColgp
{
    using System;

    [OpenCascade.ClassId(326)]
    public class Array1OfVec : OpenCascade.Handle
    {
        internal Array1OfVec(IntPtr h) : base(h) { }
    }
}
