/*
 * Native-pointer wrapper based on OpenCascade.Handle; only this assembly can create instances.
 */
namespace StepElement
{
    using System;

    [OpenCascade.ClassId(2099)]
    public class Array2OfCurveElementPurposeMember : OpenCascade.Handle
    {
        internal Array2OfCurveElementPurposeMember(IntPtr h) : base(h) { }
    }
}
