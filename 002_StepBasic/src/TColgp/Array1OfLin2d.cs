/*
 * Wraps a native pointer; only this assembly creates one, from an existing pointer.
 */
namespace TColgp
{
    using System;

    [OpenCascade.ClassId(320)]
    public class Array1OfLin2d : OpenCascade.Handle
    {
        internal Array1OfLin2d(IntPtr h) : base(h) { }
    }
}
