/*
 * Native-pointer wrapper deriving from ElementDescriptor; only this assembly can construct it.
 */
namespace StepElement
{
    using System;

    [OpenCascade.ClassId(2130)]
    public class Curve3dElementDescriptor : StepElement.ElementDescriptor
    {
        internal Curve3dElementDescriptor(IntPtr h) : base(h) { }
    }
}
