/*
 * Derives straight from OpenCascade.Handle; class id 1785 resolves to this wrapper.
 */
namespace StepAP214
{
    using System;

    [OpenCascade.ClassId(1785)]
    public class Array1OfAutoDesignDateAndPersonItem : OpenCascade.Handle
    {
        internal Array1OfAutoDesignDateAndPersonItem(IntPtr h) : base(h) { }
    }
}
