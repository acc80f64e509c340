/*
 * Handle.Create returns this wrapper when OCasToDotNet_ClassId reports 925.
 */
namespace Poly
{
    using System;

    [OpenCascade.ClassId(925)]
    public class PolygonOnTriangulation : MMgt.TShared
    {
        internal PolygonOnTriangulation(IntPtr h) : base(h) { }
    }
}
