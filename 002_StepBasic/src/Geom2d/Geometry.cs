/*
 * Handle.Create returns this wrapper when OCasToDotNet_ClassId reports 60.
 */
namespace Geom2d
{
    using System;

    [OpenCascade.ClassId(60)]
    public class Geometry : MMgt.TShared
    {
        internal Geometry(IntPtr h) : base(h) { }
    }
}
