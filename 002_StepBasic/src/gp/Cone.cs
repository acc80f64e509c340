/*
 * Wraps a native cone: the public constructor hands a frame, angle and radius to the native
 * library, keeps the returned pointer and rethrows native faults as OpenCascade.Exception.
 */
namespace gp
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    [OpenCascade.ClassId(184)]
    public class Cone : OpenCascade.Handle
    {
        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
        static extern IntPtr gp_Cone_Create_1(ref Ax3 A3, double Ang, double Radius);

        internal Cone(IntPtr h) : base(h) { }

        public Cone(ref Ax3 A3, double Ang, double Radius) : base(IntPtr.Zero)
        {
            try {
                // A3 goes by reference, so native code reads Ax3's fields in place, in declared
                // order.
                handle = gp_Cone_Create_1(ref A3, Ang, Radius);
            } catch (SEHException) {
                throw new OpenCascade.Exception();
            } catch (AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    }
}
