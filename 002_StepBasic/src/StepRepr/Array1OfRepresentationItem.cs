/*
 * Native-pointer wrapper based on OpenCascade.Handle, with nothing more.
 */
namespace StepRepr
{
    using System;

    [OpenCascade.ClassId(2346)]
    public class Array1OfRepresentationItem : OpenCascade.Handle
    {
        internal Array1OfRepresentationItem(IntPtr h) : base(h) { }
    }
}
