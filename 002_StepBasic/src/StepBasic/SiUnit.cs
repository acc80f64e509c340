/*
 * Handle.Create builds this NamedUnit subclass when the class id is 1994.
 */
namespace StepBasic
{
    using System;

    [OpenCascade.ClassId(1994)]
    public class SiUnit : StepBasic.NamedUnit
    {
        internal SiUnit(IntPtr h) : base(h) { }
    }
}
