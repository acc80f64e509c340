/*
 * Holds a native pointer passed to the base; no public way to build one.
 */
namespace TColgp
{
    using System;

    [OpenCascade.ClassId(323)]
    public class Array1OfXY : OpenCascade.Handle
    {
        internal Array1OfXY(IntPtr h) : base(h) { }
    }
}
