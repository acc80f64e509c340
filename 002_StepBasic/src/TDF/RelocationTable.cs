/*
 * Shared-object wrapper; built only internally from an existing native pointer.
 */
namespace TDF
{
    using System;

    [OpenCascade.ClassId(1183)]
    public class RelocationTable : MMgt.TShared
    {
        internal RelocationTable(IntPtr h) : base(h) { }
    }
}
