/*
 * Wraps a native pointer; created only internally, from a pointer already in hand.
 */
namespace TColgp
{
    using System;

    [OpenCascade.ClassId(334)]
    public class Array2OfDir : OpenCascade.Handle
    {
        internal Array2OfDir(IntPtr h) : base(h) { }
    }
}
