/*
 * Handle.Create builds this Document subclass when the class id is 1926.
 */
namespace StepBasic
{
    using System;

    [OpenCascade.ClassId(1926)]
    public class DocumentFile : StepBasic.Document
    {
        internal DocumentFile(IntPtr h) : base(h) { }
    }
}
