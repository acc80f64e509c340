namespace StepGeom
{
    using System;

    [OpenCascade.ClassId(2243)]
    public class HArray2OfCartesianPoint : MMgt.TShared
    {
        internal HArray2OfCartesianPoint(IntPtr h) : base(h) { }
    }
}
