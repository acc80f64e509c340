/*
 * Lets .NET code create the native StepGeom_HArray1OfCartesianPoint from two bounds and one point.
 */
namespace StepGeom
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    [OpenCascade.ClassId(2241)]
    public class HArray1OfCartesianPoint : MMgt.TShared
    {
        /// <summary>
        /// The bounds go by value as ints, while the point V goes as its native handle.
        /// </summary>
        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
        static extern IntPtr StepGeom_HArray1OfCartesianPoint_Create_1(int Low, int Up, IntPtr V);

        internal HArray1OfCartesianPoint(IntPtr h) : base(h) { }

        /// <summary>
        /// Sets the handle from the native result; a native fault rethrows as
        /// OpenCascade.Exception, and an access violation is named in its message.
        /// </summary>
        public HArray1OfCartesianPoint(int Low, int Up, CartesianPoint V) : base(IntPtr.Zero)
        {
            try {
                handle = StepGeom_HArray1OfCartesianPoint_Create_1(Low, Up, V);
            } catch (SEHException) {
                throw new OpenCascade.Exception();
            } catch (AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    }
}
