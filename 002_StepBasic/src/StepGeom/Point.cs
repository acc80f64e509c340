/*
 * Native-pointer wrapper deriving from GeometricRepresentationItem; only this assembly can
 * construct it.
 */
namespace StepGeom
{
    using System;

    [OpenCascade.ClassId(2311)]
    public class Point : StepGeom.GeometricRepresentationItem
    {
        internal Point(IntPtr h) : base(h) { }
    }
}
