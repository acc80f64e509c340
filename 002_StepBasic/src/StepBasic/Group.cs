/*
 * Base of ExternallyDefinedClass; class id 1941 resolves to this wrapper.
 */
namespace StepBasic
{
    using System;

    [OpenCascade.ClassId(1941)]
    public class Group : MMgt.TShared
    {
        internal Group(IntPtr h) : base(h) { }
    }
}
