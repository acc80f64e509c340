/*
 * Native-pointer wrapper over GeometricRepresentationItem; only this assembly can construct it.
 */
namespace StepShape
{
    using System;

    [OpenCascade.ClassId(2534)]
    public class SolidModel : StepGeom.GeometricRepresentationItem
    {
        internal SolidModel(IntPtr h) : base(h) { }
    }
}
