/*
 * Wraps an existing native pointer through OpenCascade.Handle; only this assembly can construct
 * it.
 */
namespace TColgp
{
    using System;

    [OpenCascade.ClassId(319)]
    public class Array1OfDir2d : OpenCascade.Handle
    {
        internal Array1OfDir2d(IntPtr h) : base(h) { }
    }
}
