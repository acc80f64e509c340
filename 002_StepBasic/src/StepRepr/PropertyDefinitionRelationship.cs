/*
 * Native-pointer wrapper over MMgt.TShared, with an internal constructor only.
 */
namespace StepRepr
{
    using System;

    [OpenCascade.ClassId(2388)]
    public class PropertyDefinitionRelationship : MMgt.TShared
    {
        internal PropertyDefinitionRelationship(IntPtr h) : base(h) { }
    }
}
