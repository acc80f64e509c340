/*
 * Native-pointer wrapper, built inside this assembly from an existing pointer only.
 */
namespace gp
{
    using System;

    [OpenCascade.ClassId(198)]
    public class Parab : OpenCascade.Handle
    {
        internal Parab(IntPtr h) : base(h) { }
    }
}
