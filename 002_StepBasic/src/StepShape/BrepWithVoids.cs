/*
 * Native-pointer wrapper deriving from ManifoldSolidBrep; only this assembly can construct it.
 */
namespace StepShape
{
    using System;

    [OpenCascade.ClassId(2460)]
    public class BrepWithVoids : StepShape.ManifoldSolidBrep
    {
        internal BrepWithVoids(IntPtr h) : base(h) { }
    }
}
