/*
 * Handle.Create builds this NamedUnit subclass when the class id is 1988.
 */
namespace StepBasic
{
    using System;

    [OpenCascade.ClassId(1988)]
    public class RatioUnit : StepBasic.NamedUnit
    {
        internal RatioUnit(IntPtr h) : base(h) { }
    }
}
