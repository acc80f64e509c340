namespace BRepPrimAPI
{
    using System;

    [OpenCascade.ClassId(809)]
    public class MakeOneAxis : BRepBuilderAPI.MakeShape
    {
        internal MakeOneAxis(IntPtr h) : base(h) { }
    }
}
