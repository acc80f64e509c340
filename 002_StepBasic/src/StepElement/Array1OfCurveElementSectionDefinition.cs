/*
 * Native-pointer wrapper based on OpenCascade.Handle; it has an internal constructor and no other
 * members.
 */
namespace StepElement
{
    using System;

    [OpenCascade.ClassId(2115)]
    public class Array1OfCurveElementSectionDefinition : OpenCascade.Handle
    {
        internal Array1OfCurveElementSectionDefinition(IntPtr h) : base(h) { }
    }
}
