/*
 * Shared-object wrapper whose only constructor is internal and adopts a pointer.
 */
namespace TNaming
{
    using System;

    [OpenCascade.ClassId(1213)]
    public class TranslateTool : MMgt.TShared
    {
        internal TranslateTool(IntPtr h) : base(h) { }
    }
}
