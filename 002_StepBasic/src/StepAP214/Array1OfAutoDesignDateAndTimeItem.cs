/*
 * Derives straight from OpenCascade.Handle; class id 1779 resolves to this wrapper.
 */
namespace StepAP214
{
    using System;

    [OpenCascade.ClassId(1779)]
    public class Array1OfAutoDesignDateAndTimeItem : OpenCascade.Handle
    {
        internal Array1OfAutoDesignDateAndTimeItem(IntPtr h) : base(h) { }
    }
}
