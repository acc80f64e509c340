/*
 * Native-pointer wrapper over GeometricRepresentationItem; it adds no members of its own.
 */
namespace StepGeom
{
    using System;

    [OpenCascade.ClassId(2259)]
    public class Axis2Placement3d : StepGeom.GeometricRepresentationItem
    {
        internal Axis2Placement3d(IntPtr h) : base(h) { }
    }
}
