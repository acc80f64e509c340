/*
 * Builds a native integer array object from three integers, or adopts an existing pointer, and
 * reports native faults as OpenCascade.Exception.
 */
namespace TColStd
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    [OpenCascade.ClassId(247)]
    public class HArray1OfInteger : MMgt.TShared
    {
        /// <summary>
        /// Native factory that takes the same three integers, passed by value under StdCall.
        /// </summary>
        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
        static extern IntPtr TColStd_HArray1OfInteger_Create_1(int Low, int Up, int V);

        internal HArray1OfInteger(IntPtr h) : base(h) { }

        /// <summary>
        /// Low, Up and V reach native code with no managed-side checks, so rejected values fail
        /// there and come back as OpenCascade.Exception.
        /// </summary>
        public HArray1OfInteger(int Low, int Up, int V) : base(IntPtr.Zero)
        {
            try {
                handle = TColStd_HArray1OfInteger_Create_1(Low, Up, V);
            } catch (SEHException) {
                throw new OpenCascade.Exception();
            } catch (AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    }
}
