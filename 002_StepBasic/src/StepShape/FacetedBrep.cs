/*
 * Native-pointer wrapper deriving from ManifoldSolidBrep; it has no other members.
 */
namespace StepShape
{
    using System;

    [OpenCascade.ClassId(2492)]
    public class FacetedBrep : StepShape.ManifoldSolidBrep
    {
        internal FacetedBrep(IntPtr h) : base(h) { }
    }
}
