/*
 * Handle.Create builds this StepBasic.PersonAndOrganizationAssignment subclass when the class id
 * is 1820.
 */
namespace StepAP214
{
    using System;

    [OpenCascade.ClassId(1820)]
    public class AppliedPersonAndOrganizationAssignment : StepBasic.PersonAndOrganizationAssignment
    {
        internal AppliedPersonAndOrganizationAssignment(IntPtr h) : base(h) { }
    }
}
