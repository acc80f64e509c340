/*
 * Builds a native two-dimensional real array object from four integers and a double, or adopts an
 * existing pointer; native faults become OpenCascade.Exception.
 */
namespace TColStd
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    [OpenCascade.ClassId(261)]
    public class HArray2OfReal : MMgt.TShared
    {
        /// <summary>
        /// StdCall factory receiving the four ints and the double in the same order as the
        /// constructor.
        /// </summary>
        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
        static extern IntPtr TColStd_HArray2OfReal_Create_1(int R1, int R2, int C1, int C2, double V);

        internal HArray2OfReal(IntPtr h) : base(h) { }

        /// <summary>
        /// R1, R2, C1, C2 and V are forwarded without checks; any rejection happens natively and
        /// reaches callers as OpenCascade.Exception.
        /// </summary>
        public HArray2OfReal(int R1, int R2, int C1, int C2, double V) : base(IntPtr.Zero)
        {
            try {
                handle = TColStd_HArray2OfReal_Create_1(R1, R2, C1, C2, V);
            } catch (SEHException) {
                throw new OpenCascade.Exception();
            } catch (AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    }
}
