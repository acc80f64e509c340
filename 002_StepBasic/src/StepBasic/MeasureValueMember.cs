/*
 * Handle.Create builds this StepData.SelectMember subclass when the class id is 1951.
 */
namespace StepBasic
{
    using System;

    [OpenCascade.ClassId(1951)]
    public class MeasureValueMember : StepData.SelectMember
    {
        internal MeasureValueMember(IntPtr h) : base(h) { }
    }
}
