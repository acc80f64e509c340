/*
 * Lets .NET code create the native StepGeom_HArray2OfCartesianPoint from row bounds R1 and R2,
 * column bounds C1 and C2, and one point.
 */
namespace StepGeom
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    [OpenCascade.ClassId(2243)]
    public class HArray2OfCartesianPoint : MMgt.TShared
    {
        /// <summary>
        /// The four ints go by value, then the point V goes as its native handle, in the same order
        /// as the constructor's parameters.
        /// </summary>
        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
        static extern IntPtr StepGeom_HArray2OfCartesianPoint_Create_1(int R1, int R2, int C1, int C2, IntPtr V);

        internal HArray2OfCartesianPoint(IntPtr h) : base(h) { }

        public HArray2OfCartesianPoint(int R1, int R2, int C1, int C2, CartesianPoint V) : base(IntPtr.Zero)
        {
            try {
                handle = StepGeom_HArray2OfCartesianPoint_Create_1(R1, R2, C1, C2, V);
            } catch (SEHException) {
                throw new OpenCascade.Exception();
            } catch (AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    }
}
