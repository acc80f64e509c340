/*
 * Wraps a native pointer; only the internal constructor can create one.
 */
namespace TopLoc
{
    using System;

    [OpenCascade.ClassId(407)]
    public class Location : OpenCascade.Handle
    {
        internal Location(IntPtr h) : base(h) { }
    }
}
