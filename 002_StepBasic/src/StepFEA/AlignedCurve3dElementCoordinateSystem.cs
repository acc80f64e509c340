/*
 * Wraps a native FEA coordinate system item that pairs a representation item name with an
 * FeaAxis2Placement3d. Init sends both values together, while the getter and setter read or
 * replace only the placement. The name parameter of Init is the only name handling shown, and the
 * class inherits the rest from StepFEA.FeaRepresentationItem. Native faults surface as
 * OpenCascade.Exception.
 */
namespace StepFEA {
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    [System.Security.SuppressUnmanagedCodeSecurity] [OpenCascade.ClassId(2176)] public
     class AlignedCurve3dElementCoordinateSystem : StepFEA.FeaRepresentationItem {
        /// <summary>
        /// Takes ownership of nothing new. It stores the given native pointer through the base
        /// constructor.
        /// </summary>
        internal AlignedCurve3dElementCoordinateSystem(System.IntPtr h) : base(h) {
        }
        /// <summary>
        /// Base construction happens with a zero pointer. The handle is filled only after the
        /// native create export returns, so a fault there leaves this object with no native
        /// counterpart.
        /// </summary>
        public AlignedCurve3dElementCoordinateSystem() : base(System.IntPtr.Zero) {
            try {
                handle = StepFEA_AlignedCurve3dElementCoordinateSystem_Create_0();
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Both wrappers are converted to native pointers via OpenCascade.Handle before the single
        /// native Init call.
        /// </summary>
        public virtual void Init(TCollection.HAsciiString aRepresentationItem_Name, StepFEA.FeaAxis2Placement3d aCoordinateSystem) {
            try {
                StepFEA_AlignedCurve3dElementCoordinateSystem_Init_1(handle, (System.IntPtr)(OpenCascade.Handle)aRepresentationItem_Name, (System.IntPtr)(OpenCascade.Handle)aCoordinateSystem);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Returns null through the as-cast if Handle.Create yields something other than an
        /// FeaAxis2Placement3d.
        /// </summary>
        public virtual StepFEA.FeaAxis2Placement3d CoordinateSystem() {
            try {
                StepFEA.FeaAxis2Placement3d a = (object)OpenCascade.Handle.Create(StepFEA_AlignedCurve3dElementCoordinateSystem_CoordinateSystem_2(handle)) as StepFEA.FeaAxis2Placement3d;
                return a;
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Replaces only the placement. The item name is set only through Init in this class.
        /// </summary>
        public virtual void SetCoordinateSystem(StepFEA.FeaAxis2Placement3d CoordinateSystem) {
            try {
                StepFEA_AlignedCurve3dElementCoordinateSystem_SetCoordinateSystem_3(handle, (System.IntPtr)(OpenCascade.Handle)CoordinateSystem);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// These signatures and names have to stay in step with the exported functions, because the
        /// runtime binds them by name at first call.
        /// </summary>
        [DllImport("OCasToDotNet.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity] private static extern System.IntPtr StepFEA_AlignedCurve3dElementCoordinateSystem_Create_0();
        [DllImport("OCasToDotNet.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity] private static extern void StepFEA_AlignedCurve3dElementCoordinateSystem_Init_1(System.IntPtr handle, System.IntPtr aRepresentationItem_Name, System.IntPtr aCoordinateSystem);
        [DllImport("OCasToDotNet.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity] private static extern System.IntPtr StepFEA_AlignedCurve3dElementCoordinateSystem_CoordinateSystem_2(System.IntPtr handle);
        [DllImport("OCasToDotNet.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity] private static extern void StepFEA_AlignedCurve3dElementCoordinateSystem_SetCoordinateSystem_3(System.IntPtr handle, System.IntPtr CoordinateSystem);
    }
}
