/*
 * Native-pointer wrapper over MMgt.TShared; it has no other members.
 */
namespace StepVisual
{
    using System;

    [OpenCascade.ClassId(2677)]
    public class FillAreaStyleColour : MMgt.TShared
    {
        internal FillAreaStyleColour(IntPtr h) : base(h) { }
    }
}
