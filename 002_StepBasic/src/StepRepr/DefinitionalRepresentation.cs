/*
 * Native-pointer wrapper deriving from StepRepr.Representation; it has no other members.
 */
namespace StepRepr
{
    using System;

    [OpenCascade.ClassId(2366)]
    public class DefinitionalRepresentation : StepRepr.Representation
    {
        internal DefinitionalRepresentation(IntPtr h) : base(h) { }
    }
}
