/*
 * Base of two assignment wrappers; class id 1965 resolves to this one.
 */
namespace StepBasic
{
    using System;

    [OpenCascade.ClassId(1965)]
    public class PersonAndOrganizationAssignment : MMgt.TShared
    {
        internal PersonAndOrganizationAssignment(IntPtr h) : base(h) { }
    }
}
