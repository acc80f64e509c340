/*
 * Native-pointer wrapper over MMgt.TShared, with an internal constructor only.
 */
namespace StepShape
{
    using System;

    [OpenCascade.ClassId(2516)]
    public class PlusMinusTolerance : MMgt.TShared
    {
        internal PlusMinusTolerance(IntPtr h) : base(h) { }
    }
}
