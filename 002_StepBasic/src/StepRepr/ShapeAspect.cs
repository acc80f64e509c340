namespace StepRepr
{
    using System;

    [OpenCascade.ClassId(2399)]
    public class ShapeAspect : MMgt.TShared
    {
        internal ShapeAspect(IntPtr h) : base(h) { }
    }
}
