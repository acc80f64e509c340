/*
 * Wraps a native torus: the public constructor sends a frame and major and minor radii to the
 * native library, keeps the returned pointer and rethrows native faults as OpenCascade.Exception.
 */
namespace gp
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    [OpenCascade.ClassId(205)]
    public class Torus : OpenCascade.Handle
    {
        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
        static extern IntPtr gp_Torus_Create_1(ref Ax3 A3, double MajorRadius, double MinorRadius);

        internal Torus(IntPtr h) : base(h) { }

        public Torus(ref Ax3 A3, double MajorRadius, double MinorRadius) : base(IntPtr.Zero)
        {
            try {
                // A3 goes by reference, so native code reads Ax3's fields in place, in declared
                // order.
                handle = gp_Torus_Create_1(ref A3, MajorRadius, MinorRadius);
            } catch (SEHException) {
                throw new OpenCascade.Exception();
            } catch (AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    }
}
