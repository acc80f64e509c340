/*
 * Wraps a native pointer; only the internal constructor can create one.
 */
namespace gp
{
    using System;

    [OpenCascade.ClassId(182)]
    public class Circ : OpenCascade.Handle
    {
        internal Circ(IntPtr h) : base(h) { }
    }
}
