/*
 * Derives straight from OpenCascade.Handle; class id 926 resolves to this wrapper.
 */
namespace Poly
{
    using System;

    [OpenCascade.ClassId(926)]
    public class Triangle : OpenCascade.Handle
    {
        internal Triangle(IntPtr h) : base(h) { }
    }
}
