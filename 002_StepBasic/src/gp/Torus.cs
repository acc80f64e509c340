namespace gp
{
    using System;

    [OpenCascade.ClassId(205)]
    public class Torus : OpenCascade.Handle
    {
        internal Torus(IntPtr h) : base(h) { }
    }
}
