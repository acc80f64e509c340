/*
 * Wraps a native Sphere pointer, created internally from an existing handle.
 */
namespace Bnd
{
    using System;

    [OpenCascade.ClassId(227)]
    public class Sphere : OpenCascade.Handle
    {
        internal Sphere(IntPtr h) : base(h) { }
    }
}
