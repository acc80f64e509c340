namespace IGESAppli
{
    using System;

    [OpenCascade.ClassId(1286)]
    public class HArray1OfNode : MMgt.TShared
    {
        internal HArray1OfNode(IntPtr h) : base(h) { }
    }
}
