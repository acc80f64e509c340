/*
 * Wraps an existing native pointer through MMgt.TShared; only this assembly can construct it.
 */
namespace StepRepr
{
    using System;

    [OpenCascade.ClassId(2387)]
    public class PropertyDefinition : MMgt.TShared
    {
        internal PropertyDefinition(IntPtr h) : base(h) { }
    }
}
