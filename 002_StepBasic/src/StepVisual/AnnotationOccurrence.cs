/*
 * Native-pointer wrapper deriving from StyledItem; only this assembly can construct it.
 */
namespace StepVisual
{
    using System;

    [OpenCascade.ClassId(2644)]
    public class AnnotationOccurrence : StepVisual.StyledItem
    {
        internal AnnotationOccurrence(IntPtr h) : base(h) { }
    }
}
