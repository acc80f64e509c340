/*
 * Wraps an existing native pointer through PresentationRepresentation; only this assembly can
 * construct it.
 */
namespace StepVisual
{
    using System;

    [OpenCascade.ClassId(2696)]
    public class PresentationArea : StepVisual.PresentationRepresentation
    {
        internal PresentationArea(IntPtr h) : base(h) { }
    }
}
