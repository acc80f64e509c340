/*
 * Native-pointer wrapper deriving from StepRepr.Representation; it adds no members.
 */
namespace StepVisual
{
    using System;

    [OpenCascade.ClassId(2699)]
    public class PresentationRepresentation : StepRepr.Representation
    {
        internal PresentationRepresentation(IntPtr h) : base(h) { }
    }
}
