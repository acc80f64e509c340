/*
 * Wraps a native FEA material property representation. It adds only construction to what
 * StepRepr.MaterialPropertyRepresentation provides, so all other behavior comes from the base
 * class.
 */
namespace StepFEA {
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    [OpenCascade.ClassId(2202)] [System.Security.SuppressUnmanagedCodeSecurity] public
     class FeaMaterialPropertyRepresentation : StepRepr.MaterialPropertyRepresentation {
        internal FeaMaterialPropertyRepresentation(System.IntPtr h) : base(h) {
        }
        /// <summary>
        /// Creates the native object after the base has been built with a zero pointer, and maps
        /// native faults to OpenCascade.Exception.
        /// </summary>
        public FeaMaterialPropertyRepresentation() : base(System.IntPtr.Zero) {
            try {
                handle = StepFEA_FeaMaterialPropertyRepresentation_Create_0();
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        [DllImport("OCasToDotNet.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity] private static extern System.IntPtr StepFEA_FeaMaterialPropertyRepresentation_Create_0();
    }
}
