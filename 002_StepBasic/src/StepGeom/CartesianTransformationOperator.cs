/*
 * Native-pointer wrapper deriving from GeometricRepresentationItem; code outside this assembly
 * cannot construct it.
 */
namespace StepGeom
{
    using System;

    [OpenCascade.ClassId(2274)]
    public class CartesianTransformationOperator : StepGeom.GeometricRepresentationItem
    {
        internal CartesianTransformationOperator(IntPtr h) : base(h) { }
    }
}
