/*
 * Wraps an existing native pointer through MMgt.TShared, with an internal constructor only.
 */
namespace StepVisual
{
    using System;

    [OpenCascade.ClassId(2633)]
    public class HArray1OfLayeredItem : MMgt.TShared
    {
        internal HArray1OfLayeredItem(IntPtr h) : base(h) { }
    }
}
