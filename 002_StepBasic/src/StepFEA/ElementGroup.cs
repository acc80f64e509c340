/*
 * Native-pointer wrapper deriving from StepBasic.Group; only this assembly can construct it.
 */
namespace StepFEA
{
    using System;

    [OpenCascade.ClassId(2193)]
    public class ElementGroup : StepBasic.Group
    {
        internal ElementGroup(IntPtr h) : base(h) { }
    }
}
