/*
 * Native-pointer wrapper deriving from StepData.SelectType, with an internal constructor only.
 */
namespace StepShape
{
    using System;

    [OpenCascade.ClassId(2548)]
    public class ValueQualifier : StepData.SelectType
    {
        internal ValueQualifier(IntPtr h) : base(h) { }
    }
}
