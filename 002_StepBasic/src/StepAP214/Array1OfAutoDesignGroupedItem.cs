/*
 * Derives straight from OpenCascade.Handle; class id 1787 resolves to this wrapper.
 */
namespace StepAP214
{
    using System;

    [OpenCascade.ClassId(1787)]
    public class Array1OfAutoDesignGroupedItem : OpenCascade.Handle
    {
        internal Array1OfAutoDesignGroupedItem(IntPtr h) : base(h) { }
    }
}
