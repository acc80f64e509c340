/*
 * Wraps an existing native pointer through StepData.SelectType; only this assembly can construct
 * it.
 */
namespace StepShape
{
    using System;

    [OpenCascade.ClassId(2499)]
    public class GeometricSetSelect : StepData.SelectType
    {
        internal GeometricSetSelect(IntPtr h) : base(h) { }
    }
}
