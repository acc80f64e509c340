/*
 * Holds a native object, either adopted from a given pointer or made by a native factory call, and
 * reports native faults as OpenCascade.Exception.
 */
namespace StepToTopoDS
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    [OpenCascade.ClassId(2612)]
    public class Tool : OpenCascade.Handle
    {
        /// <summary>
        /// Parameterless StdCall factory; SuppressUnmanagedCodeSecurity removes the per-call
        /// security stack walk.
        /// </summary>
        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
        static extern IntPtr StepToTopoDS_Tool_Create_0();

        internal Tool(IntPtr h) : base(h) { }

        /// <summary>
        /// Passes a null pointer to the base, then stores the factory result; an SEH fault becomes
        /// a plain OpenCascade.Exception.
        /// </summary>
        public Tool() : base(IntPtr.Zero)
        {
            try {
                handle = StepToTopoDS_Tool_Create_0();
            } catch (SEHException) {
                throw new OpenCascade.Exception();
            } catch (AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    }
}
