namespace TColStd
{
    using System;

    [OpenCascade.ClassId(248)]
    public class HArray1OfReal : MMgt.TShared
    {
        internal HArray1OfReal(IntPtr h) : base(h) { }
    }
}
