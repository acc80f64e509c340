/*
 * Wraps a native plane-angle measure-with-unit object and adds only construction; everything else
 * is inherited from MeasureWithUnit.
 */
namespace StepBasic {
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    [System.Security.SuppressUnmanagedCodeSecurity]
    [OpenCascade.ClassId(1969)]
    public class PlaneAngleMeasureWithUnit : StepBasic.MeasureWithUnit {
        #region Import

        [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        extern static IntPtr StepBasic_PlaneAngleMeasureWithUnit_Create_0();

        #endregion

        #region Constructor

        /// <summary>
        /// Adopts an existing native pointer without creating one.
        /// </summary>
        internal PlaneAngleMeasureWithUnit(IntPtr h) :
            base(h)
        {}
        /// <summary>
        /// Starts the base with IntPtr.Zero, then stores a newly created native object in the
        /// inherited handle; native faults become OpenCascade.Exception.
        /// </summary>
        public PlaneAngleMeasureWithUnit() :
            base(IntPtr.Zero)
        {
            try {
                handle = StepBasic_PlaneAngleMeasureWithUnit_Create_0();
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        #endregion

    }
}
