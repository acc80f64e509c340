/*
 * Handle.Create returns this wrapper when OCasToDotNet_ClassId reports 927.
 */
namespace Poly
{
    using System;

    [OpenCascade.ClassId(927)]
    public class Triangulation : MMgt.TShared
    {
        internal Triangulation(IntPtr h) : base(h) { }
    }
}
