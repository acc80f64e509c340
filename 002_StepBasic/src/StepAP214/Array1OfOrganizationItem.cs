/*
 * Derives straight from OpenCascade.Handle; class id 1799 resolves to this wrapper.
 */
namespace StepAP214
{
    using System;

    [OpenCascade.ClassId(1799)]
    public class Array1OfOrganizationItem : OpenCascade.Handle
    {
        internal Array1OfOrganizationItem(IntPtr h) : base(h) { }
    }
}
