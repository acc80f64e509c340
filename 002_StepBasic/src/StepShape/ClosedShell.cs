/*
 * Wraps an existing native pointer through ConnectedFaceSet, with nothing more.
 */
namespace StepShape
{
    using System;

    [OpenCascade.ClassId(2461)]
    public class ClosedShell : StepShape.ConnectedFaceSet
    {
        internal ClosedShell(IntPtr h) : base(h) { }
    }
}
