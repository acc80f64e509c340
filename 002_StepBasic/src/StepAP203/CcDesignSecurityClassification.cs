/*
 * Handle.Create builds this StepBasic.SecurityClassificationAssignment subclass when the class id
 * is 1763.
 */
namespace StepAP203
{
    using System;

    [OpenCascade.ClassId(1763)]
    public class CcDesignSecurityClassification : StepBasic.SecurityClassificationAssignment
    {
        internal CcDesignSecurityClassification(IntPtr h) : base(h) { }
    }
}
