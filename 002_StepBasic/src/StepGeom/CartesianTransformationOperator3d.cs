/*
 * Wraps an existing native pointer through the CartesianTransformationOperator base; only this
 * assembly can create instances.
 */
namespace StepGeom
{
    using System;

    [OpenCascade.ClassId(2276)]
    public class CartesianTransformationOperator3d : StepGeom.CartesianTransformationOperator
    {
        internal CartesianTransformationOperator3d(IntPtr h) : base(h) { }
    }
}
