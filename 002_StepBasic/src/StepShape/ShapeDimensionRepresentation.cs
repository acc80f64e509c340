/*
 * Native-pointer wrapper deriving from ShapeRepresentation; code outside this assembly cannot
 * construct it.
 */
namespace StepShape
{
    using System;

    [OpenCascade.ClassId(2529)]
    public class ShapeDimensionRepresentation : StepShape.ShapeRepresentation
    {
        internal ShapeDimensionRepresentation(IntPtr h) : base(h) { }
    }
}
