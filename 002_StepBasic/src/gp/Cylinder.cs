namespace gp
{
    using System;

    [OpenCascade.ClassId(185)]
    public class Cylinder : OpenCascade.Handle
    {
        internal Cylinder(IntPtr h) : base(h) { }
    }
}
