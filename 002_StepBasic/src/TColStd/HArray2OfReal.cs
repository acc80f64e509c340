namespace TColStd
{
    using System;

    [OpenCascade.ClassId(261)]
    public class HArray2OfReal : MMgt.TShared
    {
        internal HArray2OfReal(IntPtr h) : base(h) { }
    }
}
