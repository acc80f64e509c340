/*
 * Handle.Create builds this StepBasic.PersonAndOrganizationAssignment subclass when the class id
 * is 1762.
 */
namespace StepAP203
{
    using System;

    [OpenCascade.ClassId(1762)]
    public class CcDesignPersonAndOrganizationAssignment : StepBasic.PersonAndOrganizationAssignment
    {
        internal CcDesignPersonAndOrganizationAssignment(IntPtr h) : base(h) { }
    }
}
