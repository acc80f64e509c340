/*
 * Native-pointer wrapper deriving from GeometricRepresentationItem; it has an internal constructor
 * only.
 */
namespace StepGeom
{
    using System;

    [OpenCascade.ClassId(2256)]
    public class Axis1Placement : StepGeom.GeometricRepresentationItem
    {
        internal Axis1Placement(IntPtr h) : base(h) { }
    }
}
