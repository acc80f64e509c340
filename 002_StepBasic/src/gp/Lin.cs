/*
 * Native-pointer wrapper with no public constructor; it adopts an existing pointer.
 */
namespace gp
{
    using System;

    [OpenCascade.ClassId(194)]
    public class Lin : OpenCascade.Handle
    {
        internal Lin(IntPtr h) : base(h) { }
    }
}
