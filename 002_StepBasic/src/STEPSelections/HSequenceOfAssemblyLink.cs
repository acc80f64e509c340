/*
 * Handle.Create returns this wrapper when OCasToDotNet_ClassId reports 2419.
 */
namespace STEPSelections
{
    using System;

    [OpenCascade.ClassId(2419)]
    public class HSequenceOfAssemblyLink : MMgt.TShared
    {
        internal HSequenceOfAssemblyLink(IntPtr h) : base(h) { }
    }
}
