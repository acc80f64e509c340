namespace Bnd
{
    using System;

    [OpenCascade.ClassId(225)]
    public class Box : OpenCascade.Handle
    {
        internal Box(IntPtr h) : base(h) { }
    }
}
