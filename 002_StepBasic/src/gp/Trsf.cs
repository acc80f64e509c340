/*
 * Native-pointer wrapper with a single internal constructor taking an existing pointer.
 */
namespace gp
{
    using System;

    [OpenCascade.ClassId(206)]
    public class Trsf : OpenCascade.Handle
    {
        internal Trsf(IntPtr h) : base(h) { }
    }
}
