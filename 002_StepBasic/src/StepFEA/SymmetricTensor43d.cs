/*
 * Native-pointer wrapper over StepData.SelectType; only this assembly can construct it.
 */
namespace StepFEA
{
    using System;

    [OpenCascade.ClassId(2235)]
    public class SymmetricTensor43d : StepData.SelectType
    {
        internal SymmetricTensor43d(IntPtr h) : base(h) { }
    }
}
