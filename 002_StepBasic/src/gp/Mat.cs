/*
 * Wraps a native pointer; instances come only from the internal constructor.
 */
namespace gp
{
    using System;

    [OpenCascade.ClassId(196)]
    public class Mat : OpenCascade.Handle
    {
        internal Mat(IntPtr h) : base(h) { }
    }
}
