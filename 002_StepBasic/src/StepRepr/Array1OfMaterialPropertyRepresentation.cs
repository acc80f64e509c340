/*
 * Native-pointer wrapper based on OpenCascade.Handle; only this assembly can create instances.
 */
namespace StepRepr
{
    using System;

    [OpenCascade.ClassId(2350)]
    public class Array1OfMaterialPropertyRepresentation : OpenCascade.Handle
    {
        internal Array1OfMaterialPropertyRepresentation(IntPtr h) : base(h) { }
    }
}
