/*
 * Wraps an existing native pointer through PropertyDefinitionRepresentation; only this assembly
 * can construct it.
 */
namespace StepShape
{
    using System;

    [OpenCascade.ClassId(2528)]
    public class ShapeDefinitionRepresentation : StepRepr.PropertyDefinitionRepresentation
    {
        internal ShapeDefinitionRepresentation(IntPtr h) : base(h) { }
    }
}
