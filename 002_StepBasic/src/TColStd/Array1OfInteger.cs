/*
 * Wraps an existing native pointer through OpenCascade.Handle; only this assembly can construct
 * it.
 */
namespace TColStd
{
    using System;

    [OpenCascade.ClassId(239)]
    public class Array1OfInteger : OpenCascade.Handle
    {
        internal Array1OfInteger(IntPtr h) : base(h) { }
    }
}
