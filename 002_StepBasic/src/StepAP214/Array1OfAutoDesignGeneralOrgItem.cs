/*
 * Derives straight from OpenCascade.Handle; class id 1783 resolves to this wrapper.
 */
namespace StepAP214
{
    using System;

    [OpenCascade.ClassId(1783)]
    public class Array1OfAutoDesignGeneralOrgItem : OpenCascade.Handle
    {
        internal Array1OfAutoDesignGeneralOrgItem(IntPtr h) : base(h) { }
    }
}
