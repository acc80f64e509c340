/*
 * Handle.Create returns this wrapper when OCasToDotNet_ClassId reports 923.
 */
namespace Poly
{
    using System;

    [OpenCascade.ClassId(923)]
    public class Polygon2D : MMgt.TShared
    {
        internal Polygon2D(IntPtr h) : base(h) { }
    }
}
