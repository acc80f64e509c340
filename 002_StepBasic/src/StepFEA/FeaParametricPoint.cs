/*
 * Wraps a native parametric point that carries a representation item name and an array of real
 * coordinates held in a TColStd.HArray1OfReal. Init sends the name and array together, Coordinates
 * reads the array back, and SetCoordinates replaces it. Every public member converts native faults
 * to OpenCascade.Exception.
 */
namespace StepFEA {
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    [System.Security.SuppressUnmanagedCodeSecurity] [OpenCascade.ClassId(2208)] public
     class FeaParametricPoint : StepGeom.Point {
        /// <summary>
        /// Wraps an existing native point pointer without creating a new native object.
        /// </summary>
        internal FeaParametricPoint(System.IntPtr h) : base(h) {
        }
        /// <summary>
        /// The base class receives zero, and the handle is assigned from the native create export
        /// afterwards.
        /// </summary>
        public FeaParametricPoint() : base(System.IntPtr.Zero) {
            try {
                handle = StepFEA_FeaParametricPoint_Create_0();
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Both the name and the coordinate array are passed as native pointers obtained through
        /// OpenCascade.Handle. The array's length is not checked here.
        /// </summary>
        public virtual void Init(TCollection.HAsciiString aRepresentationItem_Name, TColStd.HArray1OfReal aCoordinates) {
            try {
                StepFEA_FeaParametricPoint_Init_1(handle, (System.IntPtr)(OpenCascade.Handle)aRepresentationItem_Name, (System.IntPtr)(OpenCascade.Handle)aCoordinates);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Returns null when the wrapper built from the native pointer is not an HArray1OfReal,
        /// because of the as-cast.
        /// </summary>
        public virtual TColStd.HArray1OfReal Coordinates() {
            try {
                TColStd.HArray1OfReal a = (object)OpenCascade.Handle.Create(StepFEA_FeaParametricPoint_Coordinates_2(handle)) as TColStd.HArray1OfReal;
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
        /// Only the coordinate array is sent. The name is reachable here only through Init.
        /// </summary>
        public virtual void SetCoordinates(TColStd.HArray1OfReal Coordinates) {
            try {
                StepFEA_FeaParametricPoint_SetCoordinates_3(handle, (System.IntPtr)(OpenCascade.Handle)Coordinates);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Exported names must match these extern names exactly, suffixes included, because no
        /// EntryPoint is given.
        /// </summary>
        [DllImport("OCasToDotNet.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity] private static extern System.IntPtr StepFEA_FeaParametricPoint_Create_0();
        [DllImport("OCasToDotNet.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity] private static extern void StepFEA_FeaParametricPoint_Init_1(System.IntPtr handle, System.IntPtr aRepresentationItem_Name, System.IntPtr aCoordinates);
        [DllImport("OCasToDotNet.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity] private static extern System.IntPtr StepFEA_FeaParametricPoint_Coordinates_2(System.IntPtr handle);
        [DllImport("OCasToDotNet.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity] private static extern void StepFEA_FeaParametricPoint_SetCoordinates_3(System.IntPtr handle, System.IntPtr Coordinates);
    }
}
