namespace TColStd
{
    using System;

    [OpenCascade.ClassId(247)]
    public class HArray1OfInteger : MMgt.TShared
    {
        internal HArray1OfInteger(IntPtr h) : base(h) { }
    }
}
