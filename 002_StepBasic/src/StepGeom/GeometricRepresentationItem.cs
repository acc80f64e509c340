/*
 * Wraps an existing native pointer through StepRepr.RepresentationItem, with nothing more.
 */
namespace StepGeom
{
    using System;

    [OpenCascade.ClassId(2297)]
    public class GeometricRepresentationItem : StepRepr.RepresentationItem
    {
        internal GeometricRepresentationItem(IntPtr h) : base(h) { }
    }
}
