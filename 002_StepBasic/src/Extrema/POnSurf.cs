/*
 * Wraps a native POnSurf pointer, created internally from an existing handle.
 */
namespace Extrema
{
    using System;

    [OpenCascade.ClassId(1070)]
    public class POnSurf : OpenCascade.Handle
    {
        internal POnSurf(IntPtr h) : base(h) { }
    }
}
