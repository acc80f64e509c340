/*
 * Native-pointer wrapper, built only inside this assembly from an existing pointer.
 */
namespace gp
{
    using System;

    [OpenCascade.ClassId(183)]
    public class Circ2d : OpenCascade.Handle
    {
        internal Circ2d(IntPtr h) : base(h) { }
    }
}
