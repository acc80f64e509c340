/*
 * Base of MeasureValueMember; class id 2057 resolves to this wrapper.
 */
namespace StepData
{
    using System;

    [OpenCascade.ClassId(2057)]
    public class SelectMember : MMgt.TShared
    {
        internal SelectMember(IntPtr h) : base(h) { }
    }
}
