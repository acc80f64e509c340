namespace TDF
{
    using System;

    [OpenCascade.ClassId(1180)]
    public class Label : OpenCascade.Handle
    {
        internal Label(IntPtr h) : base(h) { }
    }
}
