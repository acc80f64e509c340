/*
 * Builds a native real array object from two integer bounds and a double, or adopts an existing
 * pointer; native faults surface as OpenCascade.Exception.
 */
namespace TColStd
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    [OpenCascade.ClassId(248)]
    public class HArray1OfReal : MMgt.TShared
    {
        /// <summary>
        /// StdCall factory taking two ints and a double, with security checks suppressed per call.
        /// </summary>
        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
        static extern IntPtr TColStd_HArray1OfReal_Create_1(int Low, int Up, double V);

        internal HArray1OfReal(IntPtr h) : base(h) { }

        /// <summary>
        /// Low, Up and V pass through unchecked; for example Low 1 and Up 3 reach native code
        /// exactly as given.
        /// </summary>
        public HArray1OfReal(int Low, int Up, double V) : base(IntPtr.Zero)
        {
            try {
                handle = TColStd_HArray1OfReal_Create_1(Low, Up, V);
            } catch (SEHException) {
                throw new OpenCascade.Exception();
            } catch (AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    }
}
