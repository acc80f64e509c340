/*
 * Managed wrapper type that can be created only from an existing native pointer.
 */
namespace BRepAdaptor
{
    using System;

    [OpenCascade.ClassId(821)]
    public class Array1OfCurve : OpenCascade.Handle
    {
        internal Array1OfCurve(IntPtr h) : base(h) { }
    }
}
