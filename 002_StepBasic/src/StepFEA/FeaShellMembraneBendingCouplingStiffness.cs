/*
 * Wraps a native shell membrane–bending coupling stiffness item whose constants are held as a
 * StepFEA.SymmetricTensor42d. Init sends a representation item name together with the tensor, and
 * the getter and setter read or replace the tensor alone. Each public member forwards the
 * inherited handle to an export of the native library. SEH faults and access violations are
 * remapped to OpenCascade.Exception.
 */
namespace StepFEA {
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    [System.Security.SuppressUnmanagedCodeSecurity] [OpenCascade.ClassId(2212)] public
     class FeaShellMembraneBendingCouplingStiffness : StepFEA.FeaMaterialPropertyRepresentationItem {
        /// <summary>
        /// Stores an existing native pointer via the base constructor and calls no native code.
        /// </summary>
        internal FeaShellMembraneBendingCouplingStiffness(System.IntPtr h) : base(h) {
        }
        /// <summary>
        /// The handle starts as zero in the base class and is set only once the native create
        /// export returns a pointer.
        /// </summary>
        public FeaShellMembraneBendingCouplingStiffness() : base(System.IntPtr.Zero) {
            try {
                handle = StepFEA_FeaShellMembraneBendingCouplingStiffness_Create_0();
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Converts the name and the tensor to native pointers through OpenCascade.Handle, then
        /// makes one native call.
        /// </summary>
        public virtual void Init(TCollection.HAsciiString aRepresentationItem_Name, StepFEA.SymmetricTensor42d aFeaConstants) {
            try {
                StepFEA_FeaShellMembraneBendingCouplingStiffness_Init_1(handle, (System.IntPtr)(OpenCascade.Handle)aRepresentationItem_Name, (System.IntPtr)(OpenCascade.Handle)aFeaConstants);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// The as-cast makes the result null if Handle.Create returns a wrapper that is not a
        /// SymmetricTensor42d.
        /// </summary>
        public virtual StepFEA.SymmetricTensor42d FeaConstants() {
            try {
                StepFEA.SymmetricTensor42d a = (object)OpenCascade.Handle.Create(StepFEA_FeaShellMembraneBendingCouplingStiffness_FeaConstants_2(handle)) as StepFEA.SymmetricTensor42d;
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
        /// Sends the tensor's native pointer alone. The name keeps whatever Init gave it as far as
        /// this class is concerned.
        /// </summary>
        public virtual void SetFeaConstants(StepFEA.SymmetricTensor42d FeaConstants) {
            try {
                StepFEA_FeaShellMembraneBendingCouplingStiffness_SetFeaConstants_3(handle, (System.IntPtr)(OpenCascade.Handle)FeaConstants);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// StdCall and the literal extern names both have to match the native exports. A name
        /// mismatch shows up only at first call, as EntryPointNotFoundException.
        /// </summary>
        [DllImport("OCasToDotNet.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity] private static extern System.IntPtr StepFEA_FeaShellMembraneBendingCouplingStiffness_Create_0();
        [DllImport("OCasToDotNet.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity] private static extern void StepFEA_FeaShellMembraneBendingCouplingStiffness_Init_1(System.IntPtr handle, System.IntPtr aRepresentationItem_Name, System.IntPtr aFeaConstants);
        [DllImport("OCasToDotNet.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity] private static extern System.IntPtr StepFEA_FeaShellMembraneBendingCouplingStiffness_FeaConstants_2(System.IntPtr handle);
        [DllImport("OCasToDotNet.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity] private static extern void StepFEA_FeaShellMembraneBendingCouplingStiffness_SetFeaConstants_3(System.IntPtr handle, System.IntPtr FeaConstants);
    }
}
