/*
 * Wraps an existing native pointer through MMgt.TShared, with nothing more.
 */
namespace StepRepr
{
    using System;

    [OpenCascade.ClassId(2393)]
    public class RepresentationItem : MMgt.TShared
    {
        internal RepresentationItem(IntPtr h) : base(h) { }
    }
}
