/*
 * Wraps an existing native pointer through GeometricRepresentationItem; code outside this assembly
 * cannot construct it.
 */
namespace StepGeom
{
    using System;

    [OpenCascade.ClassId(2327)]
    public class Surface : StepGeom.GeometricRepresentationItem
    {
        internal Surface(IntPtr h) : base(h) { }
    }
}
