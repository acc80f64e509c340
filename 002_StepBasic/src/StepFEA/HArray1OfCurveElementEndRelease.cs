/*
 * Native-pointer wrapper over MMgt.TShared; only this assembly can create instances.
 */
namespace StepFEA
{
    using System;

    [OpenCascade.ClassId(2163)]
    public class HArray1OfCurveElementEndRelease : MMgt.TShared
    {
        internal HArray1OfCurveElementEndRelease(IntPtr h) : base(h) { }
    }
}
