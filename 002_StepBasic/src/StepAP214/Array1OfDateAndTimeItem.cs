/*
 * Derives straight from OpenCascade.Handle; class id 1793 resolves to this wrapper.
 */
namespace StepAP214
{
    using System;

    [OpenCascade.ClassId(1793)]
    public class Array1OfDateAndTimeItem : OpenCascade.Handle
    {
        internal Array1OfDateAndTimeItem(IntPtr h) : base(h) { }
    }
}
