/*
 * Native-pointer wrapper over RepresentationItem, with an internal constructor only.
 */
namespace StepRepr
{
    using System;

    [OpenCascade.ClassId(2376)]
    public class MappedItem : StepRepr.RepresentationItem
    {
        internal MappedItem(IntPtr h) : base(h) { }
    }
}
