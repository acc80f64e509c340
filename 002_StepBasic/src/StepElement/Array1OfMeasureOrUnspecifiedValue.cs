/*
 * Native-pointer wrapper based on OpenCascade.Handle; code outside this assembly cannot construct
 * it.
 */
namespace StepElement
{
    using System;

    [OpenCascade.ClassId(2107)]
    public class Array1OfMeasureOrUnspecifiedValue : OpenCascade.Handle
    {
        internal Array1OfMeasureOrUnspecifiedValue(IntPtr h) : base(h) { }
    }
}
