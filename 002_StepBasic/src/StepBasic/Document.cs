/*
 * Base of DocumentFile; class id 1925 resolves to this wrapper.
 */
namespace StepBasic
{
    using System;

    [OpenCascade.ClassId(1925)]
    public class Document : MMgt.TShared
    {
        internal Document(IntPtr h) : base(h) { }
    }
}
