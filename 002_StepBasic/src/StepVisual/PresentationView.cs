/*
 * Wraps an existing native pointer through PresentationRepresentation, with nothing more.
 */
namespace StepVisual
{
    using System;

    [OpenCascade.ClassId(2707)]
    public class PresentationView : StepVisual.PresentationRepresentation
    {
        internal PresentationView(IntPtr h) : base(h) { }
    }
}
