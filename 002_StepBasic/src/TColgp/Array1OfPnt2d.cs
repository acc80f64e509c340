/*
 * Native-pointer wrapper, built only inside this assembly from a pointer it already has.
 */
namespace TColgp
{
    using System;

    [OpenCascade.ClassId(321)]
    public class Array1OfPnt2d : OpenCascade.Handle
    {
        internal Array1OfPnt2d(IntPtr h) : base(h) { }
    }
}
