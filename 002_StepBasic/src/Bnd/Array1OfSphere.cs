/*
 * Wraps a native sphere-array pointer, created internally from an existing handle.
 */
namespace Bnd
{
    using System;

    [OpenCascade.ClassId(214)]
    public class Array1OfSphere : OpenCascade.Handle
    {
        internal Array1OfSphere(IntPtr h) : base(h) { }
    }
}
