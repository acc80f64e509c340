/*
 * Native-pointer wrapper deriving from PropertyDefinitionRepresentation; only this assembly can
 * construct it.
 */
namespace StepRepr
{
    using System;

    [OpenCascade.ClassId(2379)]
    public class MaterialPropertyRepresentation : StepRepr.PropertyDefinitionRepresentation
    {
        internal MaterialPropertyRepresentation(IntPtr h) : base(h) { }
    }
}
