/*
 * Native-pointer wrapper based on MMgt.TShared; it has no other members.
 */
namespace StepVisual
{
    using System;

    [OpenCascade.ClassId(2728)]
    public class ViewVolume : MMgt.TShared
    {
        internal ViewVolume(IntPtr h) : base(h) { }
    }
}
