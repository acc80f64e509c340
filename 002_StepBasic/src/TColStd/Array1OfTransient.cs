/*
 * Wraps an existing native pointer through OpenCascade.Handle; it adds no members.
 */
namespace TColStd
{
    using System;

    [OpenCascade.ClassId(245)]
    public class Array1OfTransient : OpenCascade.Handle
    {
        internal Array1OfTransient(IntPtr h) : base(h) { }
    }
}
