/*
 * Wraps a native curve element location whose one value is an FeaParametricPoint. Callers create
 * it, then either pass the point to Init or use SetCoordinate, and read it back with Coordinate.
 * Each call forwards the inherited handle to a named native export. Native structured exceptions
 * and access violations are rethrown as OpenCascade.Exception.
 */
namespace StepFEA {
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    [OpenCascade.ClassId(2188)] [System.Security.SuppressUnmanagedCodeSecurity] public
     class CurveElementLocation : MMgt.TShared {
        /// <summary>
        /// Used to wrap a native object that already exists, without calling the create export.
        /// </summary>
        internal CurveElementLocation(System.IntPtr h) : base(h) {
        }
        /// <summary>
        /// Passes zero to the base first because the native object can only be created inside the
        /// constructor body.
        /// </summary>
        public CurveElementLocation() : base(System.IntPtr.Zero) {
            try {
                handle = StepFEA_CurveElementLocation_Create_0();
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Init and SetCoordinate both send one point pointer. They differ only in which native
        /// export receives it.
        /// </summary>
        public virtual void Init(StepFEA.FeaParametricPoint aCoordinate) {
            try {
                StepFEA_CurveElementLocation_Init_1(handle, (System.IntPtr)(OpenCascade.Handle)aCoordinate);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// The as-cast turns a wrapper of any other type into null rather than an
        /// InvalidCastException.
        /// </summary>
        public virtual StepFEA.FeaParametricPoint Coordinate() {
            try {
                StepFEA.FeaParametricPoint a = (object)OpenCascade.Handle.Create(StepFEA_CurveElementLocation_Coordinate_2(handle)) as StepFEA.FeaParametricPoint;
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
        /// The point is converted through OpenCascade.Handle to an IntPtr before the native call.
        /// </summary>
        public virtual void SetCoordinate(StepFEA.FeaParametricPoint Coordinate) {
            try {
                StepFEA_CurveElementLocation_SetCoordinate_3(handle, (System.IntPtr)(OpenCascade.Handle)Coordinate);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        [DllImport("OCasToDotNet.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity] private static extern System.IntPtr StepFEA_CurveElementLocation_Create_0();
        [DllImport("OCasToDotNet.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity] private static extern void StepFEA_CurveElementLocation_Init_1(System.IntPtr handle, System.IntPtr aCoordinate);
        [DllImport("OCasToDotNet.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity] private static extern System.IntPtr StepFEA_CurveElementLocation_Coordinate_2(System.IntPtr handle);
        /// <summary>
        /// StdCall here has to agree with how the native export was declared, or 32-bit calls
        /// misbalance the stack.
        /// </summary>
        [DllImport("OCasToDotNet.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity] private static extern void StepFEA_CurveElementLocation_SetCoordinate_3(System.IntPtr handle, System.IntPtr Coordinate);
    }
}
