/*
 * Native-pointer wrapper deriving from PropertyDefinition; it has no other members.
 */
namespace StepRepr
{
    using System;

    [OpenCascade.ClassId(2384)]
    public class ProductDefinitionShape : StepRepr.PropertyDefinition
    {
        internal ProductDefinitionShape(IntPtr h) : base(h) { }
    }
}
