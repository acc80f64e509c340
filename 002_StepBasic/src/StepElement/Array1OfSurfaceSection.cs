/*
 * Wraps an existing native pointer through the OpenCascade.Handle base, with nothing more.
 */
namespace StepElement
{
    using System;

    [OpenCascade.ClassId(2109)]
    public class Array1OfSurfaceSection : OpenCascade.Handle
    {
        internal Array1OfSurfaceSection(IntPtr h) : base(h) { }
    }
}
