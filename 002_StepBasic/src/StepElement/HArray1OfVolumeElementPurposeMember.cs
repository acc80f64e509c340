/*
 * Wraps an existing native pointer through MMgt.TShared; code outside this assembly cannot
 * construct it.
 */
namespace StepElement
{
    using System;

    [OpenCascade.ClassId(2104)]
    public class HArray1OfVolumeElementPurposeMember : MMgt.TShared
    {
        internal HArray1OfVolumeElementPurposeMember(IntPtr h) : base(h) { }
    }
}
