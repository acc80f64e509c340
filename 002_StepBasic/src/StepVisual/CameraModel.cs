/*
 * Native-pointer wrapper over GeometricRepresentationItem; code outside this assembly cannot
 * construct it.
 */
namespace StepVisual
{
    using System;

    [OpenCascade.ClassId(2654)]
    public class CameraModel : StepGeom.GeometricRepresentationItem
    {
        internal CameraModel(IntPtr h) : base(h) { }
    }
}
