/*
 * Wraps a native sphere: the public constructor sends a frame and radius to the native library,
 * keeps the returned pointer and rethrows native faults as OpenCascade.Exception.
 */
namespace gp
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    [OpenCascade.ClassId(204)]
    public class Sphere : OpenCascade.Handle
    {
        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
        static extern IntPtr gp_Sphere_Create_1(ref Ax3 A3, double Radius);

        internal Sphere(IntPtr h) : base(h) { }

        public Sphere(ref Ax3 A3, double Radius) : base(IntPtr.Zero)
        {
            try {
                // A3 goes by reference, so native code reads Ax3's fields in place, in declared
                // order.
                handle = gp_Sphere_Create_1(ref A3, Radius);
            } catch (SEHException) {
                throw new OpenCascade.Exception();
            } catch (AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    }
}
