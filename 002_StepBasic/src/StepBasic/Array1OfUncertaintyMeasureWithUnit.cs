/*
 * Derives straight from OpenCascade.Handle; class id 1862 resolves to this wrapper.
 */
namespace StepBasic
{
    using System;

    [OpenCascade.ClassId(1862)]
    public class Array1OfUncertaintyMeasureWithUnit : OpenCascade.Handle
    {
        internal Array1OfUncertaintyMeasureWithUnit(IntPtr h) : base(h) { }
    }
}
