namespace StepToTopoDS
{
    using System;

    [OpenCascade.ClassId(2608)]
    public class NMTool : OpenCascade.Handle
    {
        internal NMTool(IntPtr h) : base(h) { }
    }
}
