/*
 * Wraps a native pointer; instances come only from the internal constructor.
 */
namespace TopTools
{
    using System;

    [OpenCascade.ClassId(542)]
    public class LocationSet : OpenCascade.Handle
    {
        internal LocationSet(IntPtr h) : base(h) { }
    }
}
