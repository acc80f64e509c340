/*
 * Wraps an existing native pointer through MMgt.TShared, with an internal constructor only.
 */
namespace StepRepr
{
    using System;

    [OpenCascade.ClassId(2364)]
    public class ConfigurationItem : MMgt.TShared
    {
        internal ConfigurationItem(IntPtr h) : base(h) { }
    }
}
