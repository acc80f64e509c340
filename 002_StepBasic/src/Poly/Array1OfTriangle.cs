/*
 * Derives straight from OpenCascade.Handle; class id 920 resolves to this wrapper.
 */
namespace Poly
{
    using System;

    [OpenCascade.ClassId(920)]
    public class Array1OfTriangle : OpenCascade.Handle
    {
        internal Array1OfTriangle(IntPtr h) : base(h) { }
    }
}
