/*
 * Handle.Create builds this NamedUnit subclass when the class id is 1970.
 */
namespace StepBasic
{
    using System;

    [OpenCascade.ClassId(1970)]
    public class PlaneAngleUnit : StepBasic.NamedUnit
    {
        internal PlaneAngleUnit(IntPtr h) : base(h) { }
    }
}
