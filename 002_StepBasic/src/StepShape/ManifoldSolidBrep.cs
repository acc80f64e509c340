/*
 * Native-pointer wrapper deriving from SolidModel; only this assembly can construct it.
 */
namespace StepShape
{
    using System;

    [OpenCascade.ClassId(2504)]
    public class ManifoldSolidBrep : StepShape.SolidModel
    {
        internal ManifoldSolidBrep(IntPtr h) : base(h) { }
    }
}
