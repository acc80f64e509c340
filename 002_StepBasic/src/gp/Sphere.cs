namespace gp
{
    using System;

    [OpenCascade.ClassId(204)]
    public class Sphere : OpenCascade.Handle
    {
        internal Sphere(IntPtr h) : base(h) { }
    }
}
