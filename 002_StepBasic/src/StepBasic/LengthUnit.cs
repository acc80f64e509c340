/*
 * Handle.Create builds this NamedUnit subclass when the class id is 1947.
 */
namespace StepBasic
{
    using System;

    [OpenCascade.ClassId(1947)]
    public class LengthUnit : StepBasic.NamedUnit
    {
        internal LengthUnit(IntPtr h) : base(h) { }
    }
}
