/*
 * Wraps a native 2D ellipse: the public constructor sends an axis, two radii and a sense flag to
 * the native library, keeps the returned pointer and rethrows native faults as
 * OpenCascade.Exception.
 */
namespace gp
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    [OpenCascade.ClassId(189)]
    public class Elips2d : OpenCascade.Handle
    {
        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
        static extern IntPtr gp_Elips2d_Create_1(ref Ax2d MajorAxis, double MajorRadius, double MinorRadius, bool Sense);

        internal Elips2d(IntPtr h) : base(h) { }

        public Elips2d(ref Ax2d MajorAxis, double MajorRadius, double MinorRadius, bool Sense) : base(IntPtr.Zero)
        {
            try {
                // MajorAxis goes by reference, read in place; Sense crosses as a 4-byte Win32
                // BOOL, the default marshalling for bool.
                handle = gp_Elips2d_Create_1(ref MajorAxis, MajorRadius, MinorRadius, Sense);
            } catch (SEHException) {
                throw new OpenCascade.Exception();
            } catch (AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    }
}
