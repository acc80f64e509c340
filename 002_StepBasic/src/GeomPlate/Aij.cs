/*
 * Derives straight from OpenCascade.Handle; class id 2804 resolves to this wrapper.
 */
namespace GeomPlate
{
    using System;

    [OpenCascade.ClassId(2804)]
    public class Aij : OpenCascade.Handle
    {
        internal Aij(IntPtr h) : base(h) { }
    }
}
