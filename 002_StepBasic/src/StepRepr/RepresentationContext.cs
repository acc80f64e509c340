/*
 * Native-pointer wrapper based on MMgt.TShared; only this assembly can create instances.
 */
namespace StepRepr
{
    using System;

    [OpenCascade.ClassId(2392)]
    public class RepresentationContext : MMgt.TShared
    {
        internal RepresentationContext(IntPtr h) : base(h) { }
    }
}
