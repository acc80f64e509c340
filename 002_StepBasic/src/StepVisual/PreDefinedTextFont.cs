/*
 * Native-pointer wrapper over MMgt.TShared, with an internal constructor only.
 */
namespace StepVisual
{
    using System;

    [OpenCascade.ClassId(2695)]
    public class PreDefinedTextFont : MMgt.TShared
    {
        internal PreDefinedTextFont(IntPtr h) : base(h) { }
    }
}
