/*
 * Derives straight from OpenCascade.Handle; class id 1811 resolves to this wrapper.
 */
namespace StepAP214
{
    using System;

    [OpenCascade.ClassId(1811)]
    public class Array1OfExternalIdentificationItem : OpenCascade.Handle
    {
        internal Array1OfExternalIdentificationItem(IntPtr h) : base(h) { }
    }
}
