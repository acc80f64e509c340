namespace StepShape
{
    using System;

    [OpenCascade.ClassId(2491)]
    public class FaceSurface : StepShape.TopologicalRepresentationItem
    {
        internal FaceSurface(IntPtr h) : base(h) { }
    }
}
