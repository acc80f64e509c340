namespace BRepAdaptor
{
    using System;

    [OpenCascade.ClassId(826)]
    public class Surface : MMgt.TShared
    {
        internal Surface(IntPtr h) : base(h) { }
    }
}
