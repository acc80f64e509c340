/*
 * Holds a native pointer; only the internal constructor can create one.
 */
namespace gp
{
    using System;

    [OpenCascade.ClassId(207)]
    public class Trsf2d : OpenCascade.Handle
    {
        internal Trsf2d(IntPtr h) : base(h) { }
    }
}
