/*
 * Wraps a native shell bending stiffness item, a FeaMaterialPropertyRepresentationItem whose one
 * own field is a SymmetricTensor42d of constants. Init sets the inherited name and the tensor
 * together, while FeaConstants and SetFeaConstants read and replace the tensor alone. Every call
 * passes the inherited handle into OCasToDotNet.dll and turns native crash exceptions into
 * OpenCascade.Exception.
 */
namespace StepFEA {
    using System;
    using System.Runtime.InteropServices;
    
    
    [OpenCascade.ClassId(2211)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public class FeaShellBendingStiffness : FeaMaterialPropertyRepresentationItem {
        
        [System.Runtime.InteropServices.DllImportAttribute("OCasToDotNet.dll", EntryPoint="StepFEA_FeaShellBendingStiffness_Create_0", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern IntPtr StepFEA_FeaShellBendingStiffness_Create_0();
        
        /// <summary>
        /// The name and the tensor both cross as IntPtr after the object pointer. Their order here
        /// must match the export and the call inside Init.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("OCasToDotNet.dll", EntryPoint="StepFEA_FeaShellBendingStiffness_Init_1", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void StepFEA_FeaShellBendingStiffness_Init_1(IntPtr handle, IntPtr aRepresentationItem_Name, IntPtr aFeaConstants);
        
        [System.Runtime.InteropServices.DllImportAttribute("OCasToDotNet.dll", EntryPoint="StepFEA_FeaShellBendingStiffness_FeaConstants_2", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern IntPtr StepFEA_FeaShellBendingStiffness_FeaConstants_2(IntPtr handle);
        
        [System.Runtime.InteropServices.DllImportAttribute("OCasToDotNet.dll", EntryPoint="StepFEA_FeaShellBendingStiffness_SetFeaConstants_3", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void StepFEA_FeaShellBendingStiffness_SetFeaConstants_3(IntPtr handle, IntPtr FeaConstants);
        
        /// <summary>
        /// Wraps a pointer the native side already created, with no call to Create.
        /// </summary>
        internal FeaShellBendingStiffness(IntPtr h) : 
                base(h) {
        }
        
        /// <summary>
        /// Holds a zero handle only until Create returns the new native item.
        /// </summary>
        public FeaShellBendingStiffness() : 
                base(IntPtr.Zero) {
            try {
                this.handle = StepFEA_FeaShellBendingStiffness_Create_0();
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// The tensor wrapper converts to IntPtr just like the name string does. A call with the
        /// two arguments swapped would not compile, because the managed parameter types differ.
        /// </summary>
        public virtual void Init(TCollection.HAsciiString aRepresentationItem_Name, SymmetricTensor42d aFeaConstants) {
            try {
                StepFEA_FeaShellBendingStiffness_Init_1(this.handle, aRepresentationItem_Name, aFeaConstants);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// The extra parentheses around Handle.Create change nothing; the as cast still gives null
        /// when the wrapper is not a SymmetricTensor42d.
        /// </summary>
        public virtual SymmetricTensor42d FeaConstants() {
            try {
                SymmetricTensor42d result = ((OpenCascade.Handle.Create(StepFEA_FeaShellBendingStiffness_FeaConstants_2(this.handle))) as SymmetricTensor42d);
                return result;
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Replaces the tensor only, keeping the inherited representation item name.
        /// </summary>
        public virtual void SetFeaConstants(SymmetricTensor42d FeaConstants) {
            try {
                StepFEA_FeaShellBendingStiffness_SetFeaConstants_3(this.handle, FeaConstants);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    }
}
