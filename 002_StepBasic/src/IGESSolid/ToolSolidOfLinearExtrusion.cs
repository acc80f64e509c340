/*
 * Holds a native ToolSolidOfLinearExtrusion through the handle base class. Creation is its only
 * native call, so on the managed side the object does nothing beyond carrying the pointer.
 */
namespace IGESSolid
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    [OpenCascade.ClassId(1715)]
    [SuppressUnmanagedCodeSecurity()]
    public class ToolSolidOfLinearExtrusion : OpenCascade.Handle
    {
        /// <summary>
        /// Wraps a pointer the native side already produced. No Create_0 call happens here, so no
        /// second native object is made.
        /// </summary>
        internal ToolSolidOfLinearExtrusion(IntPtr h) : base(h)
        {
        }

        [DllImport("OCasToDotNet.dll", EntryPoint = "IGESSolid_ToolSolidOfLinearExtrusion_Create_0", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity()]
        extern private static IntPtr IGESSolid_ToolSolidOfLinearExtrusion_Create_0();

        public ToolSolidOfLinearExtrusion() : base(IntPtr.Zero)
        {
            try
            {
                this.handle = IGESSolid_ToolSolidOfLinearExtrusion_Create_0();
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
