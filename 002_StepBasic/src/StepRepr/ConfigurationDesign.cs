/*
 * Native-pointer wrapper over MMgt.TShared; only this assembly can construct it.
 */
namespace StepRepr
{
    using System;

    [OpenCascade.ClassId(2361)]
    public class ConfigurationDesign : MMgt.TShared
    {
        internal ConfigurationDesign(IntPtr h) : base(h) { }
    }
}
