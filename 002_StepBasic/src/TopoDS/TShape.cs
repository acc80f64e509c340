/*
 * Shared-object wrapper built internally from an existing native pointer only.
 */
namespace TopoDS
{
    using System;

    [OpenCascade.ClassId(509)]
    public class TShape : MMgt.TShared
    {
        internal TShape(IntPtr h) : base(h) { }
    }
}
