namespace gp
{
    using System;

    [OpenCascade.ClassId(184)]
    public class Cone : OpenCascade.Handle
    {
        internal Cone(IntPtr h) : base(h) { }
    }
}
