/*
 * Derives straight from OpenCascade.Handle; class id 453 resolves to this wrapper.
 */
namespace ShapeUpgrade
{
    using System;

    [OpenCascade.ClassId(453)]
    public class ShapeDivide : OpenCascade.Handle
    {
        internal ShapeDivide(IntPtr h) : base(h) { }
    }
}
