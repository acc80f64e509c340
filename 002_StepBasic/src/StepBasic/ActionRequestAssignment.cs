/*
 * Base of ChangeRequest and StartRequest; class id 1881 resolves to this wrapper.
 */
namespace StepBasic
{
    using System;

    [OpenCascade.ClassId(1881)]
    public class ActionRequestAssignment : MMgt.TShared
    {
        internal ActionRequestAssignment(IntPtr h) : base(h) { }
    }
}
