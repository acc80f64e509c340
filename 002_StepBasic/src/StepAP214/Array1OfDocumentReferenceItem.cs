/*
 * Derives straight from OpenCascade.Handle; class id 1809 resolves to this wrapper.
 */
namespace StepAP214
{
    using System;

    [OpenCascade.ClassId(1809)]
    public class Array1OfDocumentReferenceItem : OpenCascade.Handle
    {
        internal Array1OfDocumentReferenceItem(IntPtr h) : base(h) { }
    }
}
