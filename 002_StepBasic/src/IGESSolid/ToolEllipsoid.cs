/*
 * Wraps a native ToolEllipsoid object behind an OpenCascade.Handle; the public constructor only
 * allocates it through one StdCall export, and no other operation is exposed.
 */
namespace IGESSolid
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    [OpenCascade.ClassId(1705)]
    [SuppressUnmanagedCodeSecurity()]
    public class ToolEllipsoid : OpenCascade.Handle
    {
        internal ToolEllipsoid(IntPtr h) : base(h)
        {
        }

        [DllImport("OCasToDotNet.dll", EntryPoint = "IGESSolid_ToolEllipsoid_Create_0", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity()]
        extern private static IntPtr IGESSolid_ToolEllipsoid_Create_0();

        public ToolEllipsoid() : base(IntPtr.Zero)
        {
            try
            {
                // The pointer from Create_0 replaces the IntPtr.Zero given to the base. A native
                // fault becomes an OpenCascade.Exception instead.
                this.handle = IGESSolid_ToolEllipsoid_Create_0();
            }
            catch (SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    }
}
