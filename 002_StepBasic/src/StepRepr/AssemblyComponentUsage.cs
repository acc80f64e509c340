/*
 * Wraps an existing native pointer through ProductDefinitionRelationship; it adds no members.
 */
namespace StepRepr
{
    using System;

    [OpenCascade.ClassId(2356)]
    public class AssemblyComponentUsage : StepBasic.ProductDefinitionRelationship
    {
        internal AssemblyComponentUsage(IntPtr h) : base(h) { }
    }
}
