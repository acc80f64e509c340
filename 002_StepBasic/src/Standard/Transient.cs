/*
 * Base of MMgt.TShared; it derives straight from Handle, with class id 397.
 */
namespace Standard
{
    using System;

    [OpenCascade.ClassId(397)]
    public class Transient : OpenCascade.Handle
    {
        internal Transient(IntPtr h) : base(h) { }
    }
}
