namespace StepShape
{
    using System;

    [OpenCascade.ClassId(2464)]
    public class ConnectedFaceSet : StepShape.TopologicalRepresentationItem
    {
        internal ConnectedFaceSet(IntPtr h) : base(h) { }
    }
}
