/*
 * Native-pointer wrapper based on OpenCascade.Handle; only this assembly can construct it.
 */
namespace StepFEA
{
    using System;

    [OpenCascade.ClassId(2158)]
    public class Array1OfCurveElementInterval : OpenCascade.Handle
    {
        internal Array1OfCurveElementInterval(IntPtr h) : base(h) { }
    }
}
