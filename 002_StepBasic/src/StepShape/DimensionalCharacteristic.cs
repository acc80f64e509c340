/*
 * Native-pointer wrapper over StepData.SelectType, with an internal constructor only.
 */
namespace StepShape
{
    using System;

    [OpenCascade.ClassId(2473)]
    public class DimensionalCharacteristic : StepData.SelectType
    {
        internal DimensionalCharacteristic(IntPtr h) : base(h) { }
    }
}
