namespace StepGeom
{
    using System;

    [OpenCascade.ClassId(2241)]
    public class HArray1OfCartesianPoint : MMgt.TShared
    {
        internal HArray1OfCartesianPoint(IntPtr h) : base(h) { }
    }
}
