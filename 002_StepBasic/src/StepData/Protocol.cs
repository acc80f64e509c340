/*
 * Handle.Create builds this Interface.Protocol subclass when the class id is 2053.
 */
namespace StepData
{
    using System;

    [OpenCascade.ClassId(2053)]
    public class Protocol : Interface.Protocol
    {
        internal Protocol(IntPtr h) : base(h) { }
    }
}
