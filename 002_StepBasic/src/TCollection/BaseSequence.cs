/*
 * Native-pointer wrapper with no public constructor; it adopts an existing pointer.
 */
namespace TCollection
{
    using System;

    [OpenCascade.ClassId(382)]
    public class BaseSequence : OpenCascade.Handle
    {
        internal BaseSequence(IntPtr h) : base(h) { }
    }
}
