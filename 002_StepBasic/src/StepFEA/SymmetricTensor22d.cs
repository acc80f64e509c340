/*
 * Native-pointer wrapper deriving from StepData.SelectType, with an internal constructor only.
 */
namespace StepFEA
{
    using System;

    [OpenCascade.ClassId(2231)]
    public class SymmetricTensor22d : StepData.SelectType
    {
        internal SymmetricTensor22d(IntPtr h) : base(h) { }
    }
}
