/*
 * Handle.Create builds this NamedUnit subclass when the class id is 1903.
 */
namespace StepBasic
{
    using System;

    [OpenCascade.ClassId(1903)]
    public class ConversionBasedUnit : StepBasic.NamedUnit
    {
        internal ConversionBasedUnit(IntPtr h) : base(h) { }
    }
}
