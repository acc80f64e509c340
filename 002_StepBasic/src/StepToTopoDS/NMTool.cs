/*
 * Either adopts an existing native pointer or asks native code for a fresh object, turning native
 * faults during creation into OpenCascade.Exception.
 */
namespace StepToTopoDS
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    [OpenCascade.ClassId(2608)]
    public class NMTool : OpenCascade.Handle
    {
        /// <summary>
        /// StdCall import from the native bridge; SuppressUnmanagedCodeSecurity skips the runtime
        /// security check on each call.
        /// </summary>
        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
        static extern IntPtr StepToTopoDS_NMTool_Create_0();

        internal NMTool(IntPtr h) : base(h) { }

        /// <summary>
        /// The base starts with a null pointer, which the native creation result then replaces; if
        /// creation throws, no object is returned.
        /// </summary>
        public NMTool() : base(IntPtr.Zero)
        {
            try {
                handle = StepToTopoDS_NMTool_Create_0();
            } catch (SEHException) {
                throw new OpenCascade.Exception();
            } catch (AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    }
}
