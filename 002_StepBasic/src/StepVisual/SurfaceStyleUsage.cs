/*
 * Wraps a native STEP surface style usage, which pairs a SurfaceSide value with a SurfaceSideStyle
 * object. The constructor creates the native object, and Init sets both parts at once.
 * SetSide/Side and SetStyle/Style change or read each part on its own through P/Invoke calls into
 * OCasToDotNet.dll. The side crosses the boundary as a 32-bit integer and the style as a native
 * pointer. Native SEH and access-violation failures reach the caller as OpenCascade.Exception.
 */
namespace StepVisual {
    [OpenCascade.ClassId(2720)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public class SurfaceStyleUsage : MMgt.TShared {
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll",
            EntryPoint = "StepVisual_SurfaceStyleUsage_Create_0",
            CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr
        StepVisual_SurfaceStyleUsage_Create_0(
        );

        /// <summary>
        /// The MarshalAs I4 attribute sends the enum argument as a four-byte integer, while the
        /// style travels as a pointer.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll",
            EntryPoint = "StepVisual_SurfaceStyleUsage_Init_1",
            CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void
        StepVisual_SurfaceStyleUsage_Init_1(
            System.IntPtr handle, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] StepVisual.SurfaceSide aSide, 
            System.IntPtr aStyle
        );

        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll",
            EntryPoint = "StepVisual_SurfaceStyleUsage_SetSide_2",
            CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void
        StepVisual_SurfaceStyleUsage_SetSide_2(
            System.IntPtr handle, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] StepVisual.SurfaceSide aSide
        );
        /// <summary>
        /// The return value has no MarshalAs attribute, so the enum comes back with the default
        /// marshalling of its underlying type.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll",
            EntryPoint = "StepVisual_SurfaceStyleUsage_Side_3",
            CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern StepVisual.SurfaceSide
        StepVisual_SurfaceStyleUsage_Side_3(
            System.IntPtr handle
        );

        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll",
            EntryPoint = "StepVisual_SurfaceStyleUsage_SetStyle_4",
            CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void
        StepVisual_SurfaceStyleUsage_SetStyle_4(
            System.IntPtr handle, 
            System.IntPtr aStyle
        );
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll",
            EntryPoint = "StepVisual_SurfaceStyleUsage_Style_5",
            CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr
        StepVisual_SurfaceStyleUsage_Style_5(
            System.IntPtr handle
        );

        /// <summary>
        /// Binds a wrapper to a native pointer that already exists; no native object is created
        /// here.
        /// </summary>
        internal SurfaceStyleUsage(System.IntPtr x) : base(x) {
        }

        /// <summary>
        /// The base receives IntPtr.Zero first, and handle is assigned only once the native create
        /// call succeeds.
        /// </summary>
        public SurfaceStyleUsage() : base(System.IntPtr.Zero) {
            try {
                handle = StepVisual_SurfaceStyleUsage_Create_0();
            }
            catch (System.Runtime.InteropServices.SEHException) {
               throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Passes the enum by value and the style as its native pointer, obtained through the casts
        /// to OpenCascade.Handle and IntPtr.
        /// </summary>
        public virtual void Init(
            StepVisual.SurfaceSide aSide, 
            StepVisual.SurfaceSideStyle aStyle
        ) {
            try {
                StepVisual_SurfaceStyleUsage_Init_1(
                    handle, 
                    aSide, 
                    (System.IntPtr)(OpenCascade.Handle)aStyle);
            }
            catch (System.Runtime.InteropServices.SEHException) {
               throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
            finally {
            }
        }

        /// <summary>
        /// Changes only the side; the style pointer is not sent with this call.
        /// </summary>
        public virtual void SetSide(
            StepVisual.SurfaceSide aSide
        ) {
            try {
                StepVisual_SurfaceStyleUsage_SetSide_2(
                    handle, 
                    aSide);
            }
            catch (System.Runtime.InteropServices.SEHException) {
               throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
            finally {
            }
        }
        /// <summary>
        /// Returns the enum value directly; unlike Style, no wrapper object is created.
        /// </summary>
        public virtual StepVisual.SurfaceSide Side(
        ) {
            try {
                StepVisual.SurfaceSide result = 
                StepVisual_SurfaceStyleUsage_Side_3(
                    handle);
                return result;
            }
            catch (System.Runtime.InteropServices.SEHException) {
               throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
            finally {
            }
        }
        /// <summary>
        /// Sends only the style pointer and leaves the side to SetSide.
        /// </summary>
        public virtual void SetStyle(
            StepVisual.SurfaceSideStyle aStyle
        ) {
            try {
                StepVisual_SurfaceStyleUsage_SetStyle_4(
                    handle, 
                    (System.IntPtr)(OpenCascade.Handle)aStyle);
            }
            catch (System.Runtime.InteropServices.SEHException) {
               throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
            finally {
            }
        }
        /// <summary>
        /// Rebuilds a managed SurfaceSideStyle around the returned pointer. The as cast gives null
        /// instead of an exception if Handle.Create returns another type.
        /// </summary>
        public virtual StepVisual.SurfaceSideStyle Style(
        ) {
            try {
                StepVisual.SurfaceSideStyle result = OpenCascade.Handle.Create(StepVisual_SurfaceStyleUsage_Style_5(
                    handle)) as StepVisual.SurfaceSideStyle;
                return result;
            }
            catch (System.Runtime.InteropServices.SEHException) {
               throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
            finally {
            }
        }
    }
}
