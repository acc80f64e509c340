/*
 * Wraps an existing native pointer through MMgt.TShared; it adds no members.
 */
namespace StepShape
{
    using System;

    [OpenCascade.ClassId(2432)]
    public class HArray1OfOrientedClosedShell : MMgt.TShared
    {
        internal HArray1OfOrientedClosedShell(IntPtr h) : base(h) { }
    }
}
