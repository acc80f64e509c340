/*
 * Handle.Create returns this wrapper when OCasToDotNet_ClassId reports 1927.
 */
namespace StepBasic
{
    using System;

    [OpenCascade.ClassId(1927)]
    public class DocumentProductAssociation : MMgt.TShared
    {
        internal DocumentProductAssociation(IntPtr h) : base(h) { }
    }
}
