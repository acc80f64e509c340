/*
 * Wraps an existing native pointer through GeometricRepresentationItem; only this assembly
 * constructs it.
 */
namespace StepGeom
{
    using System;

    [OpenCascade.ClassId(2258)]
    public class Axis2Placement2d : StepGeom.GeometricRepresentationItem
    {
        internal Axis2Placement2d(IntPtr h) : base(h) { }
    }
}
