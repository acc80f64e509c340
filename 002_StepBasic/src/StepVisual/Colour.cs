/*
 * Wraps an existing native pointer through MMgt.TShared; it adds no members.
 */
namespace StepVisual
{
    using System;

    [OpenCascade.ClassId(2658)]
    public class Colour : MMgt.TShared
    {
        internal Colour(IntPtr h) : base(h) { }
    }
}
