/*
 * Gives managed code a handle to a native ToolSolidInstance: the public constructor creates one
 * through a single export, and the internal constructor adopts an existing pointer.
 */
namespace IGESSolid
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    [OpenCascade.ClassId(1714)]
    [SuppressUnmanagedCodeSecurity()]
    public class ToolSolidInstance : OpenCascade.Handle
    {
        internal ToolSolidInstance(IntPtr h) : base(h)
        {
        }

        [DllImport("OCasToDotNet.dll", EntryPoint = "IGESSolid_ToolSolidInstance_Create_0", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity()]
        extern private static IntPtr IGESSolid_ToolSolidInstance_Create_0();

        public ToolSolidInstance() : base(IntPtr.Zero)
        {
            try
            {
                this.handle = IGESSolid_ToolSolidInstance_Create_0();
            }
            catch (SEHException)
            {
                // Two failures are mapped: an SEH fault is rethrown as a bare
                // OpenCascade.Exception, and an access violation as one with a fixed message.
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    }
}
