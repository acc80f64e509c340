/*
 * Wraps a native pointer; only the internal constructor can create one.
 */
namespace gp
{
    using System;

    [OpenCascade.ClassId(193)]
    public class Hypr2d : OpenCascade.Handle
    {
        internal Hypr2d(IntPtr h) : base(h) { }
    }
}
