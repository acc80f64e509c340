namespace StepToTopoDS
{
    using System;

    [OpenCascade.ClassId(2612)]
    public class Tool : OpenCascade.Handle
    {
        internal Tool(IntPtr h) : base(h) { }
    }
}
