/*
 * Native-pointer wrapper based on MMgt.TShared; only this assembly can create instances.
 */
namespace StepElement
{
    using System;

    [OpenCascade.ClassId(2114)]
    public class HArray1OfCurveElementEndReleasePacket : MMgt.TShared
    {
        internal HArray1OfCurveElementEndReleasePacket(IntPtr h) : base(h) { }
    }
}
