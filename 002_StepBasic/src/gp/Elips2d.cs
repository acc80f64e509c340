namespace gp
{
    using System;

    [OpenCascade.ClassId(189)]
    public class Elips2d : OpenCascade.Handle
    {
        internal Elips2d(IntPtr h) : base(h) { }
    }
}
