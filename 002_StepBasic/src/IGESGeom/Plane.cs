/*
 * Wraps a native IGES entity: the public constructor passes the four doubles A, B, C and D
 * unchanged to IGESGeom_Plane_Create_0 and keeps the returned pointer, while Handle.Create uses
 * class id 1546 to wrap existing ones.
 */
namespace IGESGeom
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    [OpenCascade.ClassId(1546)]
    public class Plane : IGESData.IGESEntity
    {
        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
        static extern IntPtr IGESGeom_Plane_Create_0(double A, double B, double C, double D);

        internal Plane(IntPtr h) : base(h) { }

        public Plane(double A, double B, double C, double D) : base(IntPtr.Zero)
        {
            // Native SEH and access-violation faults come out as OpenCascade.Exception, so no
            // wrapper is returned.
            try {
                handle = IGESGeom_Plane_Create_0(A, B, C, D);
            } catch (SEHException) {
                throw new OpenCascade.Exception();
            } catch (AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    }
}
