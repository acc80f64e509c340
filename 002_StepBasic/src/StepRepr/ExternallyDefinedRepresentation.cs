/*
 * Native-pointer wrapper deriving from StepRepr.Representation; code outside this assembly cannot
 * construct it.
 */
namespace StepRepr
{
    using System;

    [OpenCascade.ClassId(2370)]
    public class ExternallyDefinedRepresentation : StepRepr.Representation
    {
        internal ExternallyDefinedRepresentation(IntPtr h) : base(h) { }
    }
}
