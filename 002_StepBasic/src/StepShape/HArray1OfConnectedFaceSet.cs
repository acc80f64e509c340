/*
 * Native-pointer wrapper based on MMgt.TShared; only this assembly can create instances.
 */
namespace StepShape
{
    using System;

    [OpenCascade.ClassId(2442)]
    public class HArray1OfConnectedFaceSet : MMgt.TShared
    {
        internal HArray1OfConnectedFaceSet(IntPtr h) : base(h) { }
    }
}
