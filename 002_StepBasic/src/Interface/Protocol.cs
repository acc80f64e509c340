/*
 * Base of StepData.Protocol; Handle.Create maps class id 1013 to this wrapper.
 */
namespace Interface
{
    using System;

    [OpenCascade.ClassId(1013)]
    public class Protocol : MMgt.TShared
    {
        internal Protocol(IntPtr h) : base(h) { }
    }
}
