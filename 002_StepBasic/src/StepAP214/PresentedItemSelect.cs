/*
 * Represents a native STEP select value whose content is read back either as a product definition
 * relationship or as a product definition. CaseNum classifies a candidate entity by returning an
 * integer from the native select. ProductDefinitionRelationship and ProductDefinition each return
 * the current value as their own managed type. All calls use the handle from the native create
 * function or the internal constructor, and native faults become OpenCascade.Exception.
 */
namespace StepAP214 {
    using System;
    using System.Security;
    using System.Runtime.InteropServices;

    [SuppressUnmanagedCodeSecurity]
    [OpenCascade.ClassId(1854)]
    public class PresentedItemSelect : StepData.SelectType {
        [DllImport("OCasToDotNet.dll", EntryPoint="StepAP214_PresentedItemSelect_Create_0", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        static extern IntPtr StepAP214_PresentedItemSelect_Create_0();

        [DllImport("OCasToDotNet.dll", EntryPoint="StepAP214_PresentedItemSelect_CaseNum_1", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        static extern int StepAP214_PresentedItemSelect_CaseNum_1(IntPtr handle, IntPtr ent);

        [DllImport("OCasToDotNet.dll", EntryPoint="StepAP214_PresentedItemSelect_ProductDefinitionRelationship_2", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        static extern IntPtr StepAP214_PresentedItemSelect_ProductDefinitionRelationship_2(IntPtr handle);

        [DllImport("OCasToDotNet.dll", EntryPoint="StepAP214_PresentedItemSelect_ProductDefinition_3", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        static extern IntPtr StepAP214_PresentedItemSelect_ProductDefinition_3(IntPtr handle);

        /// <summary>
        /// Wraps an existing native select pointer without creating a new select.
        /// </summary>
        internal PresentedItemSelect(IntPtr h) : base(h) {}

        /// <summary>
        /// The handle stays zero until the native create call returns successfully.
        /// </summary>
        public PresentedItemSelect() : base(IntPtr.Zero) {
            try {
                handle = StepAP214_PresentedItemSelect_Create_0();
            }
            catch(SEHException) {
                throw new OpenCascade.Exception();
            }
            catch(AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// The entity reaches the native select as its native pointer, and the integer that comes
        /// back is returned unchanged. The meaning of each number is set by the native code, so
        /// compare it only against values that code defines.
        /// </summary>
        public virtual int CaseNum(Standard.Transient ent) {
            try {
                int Cs = StepAP214_PresentedItemSelect_CaseNum_1(handle, (IntPtr)(OpenCascade.Handle)ent);
                return Cs;
            }
            catch(SEHException) {
                throw new OpenCascade.Exception();
            }
            catch(AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual StepBasic.ProductDefinitionRelationship ProductDefinitionRelationship() {
            try {
                // Narrowed with as, so this returns null when the wrapped value is not a
                // ProductDefinitionRelationship. Check for null before use.
                StepBasic.ProductDefinitionRelationship Val = OpenCascade.Handle.Create(StepAP214_PresentedItemSelect_ProductDefinitionRelationship_2(handle)) as StepBasic.ProductDefinitionRelationship;
                return Val;
            }
            catch(SEHException) {
                throw new OpenCascade.Exception();
            }
            catch(AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual StepBasic.ProductDefinition ProductDefinition() {
            try {
                // Follows the same pattern for the ProductDefinition case. If the wrapped object
                // is not a ProductDefinition, as yields null.
                StepBasic.ProductDefinition Val = OpenCascade.Handle.Create(StepAP214_PresentedItemSelect_ProductDefinition_3(handle)) as StepBasic.ProductDefinition;
                return Val;
            }
            catch(SEHException) {
                throw new OpenCascade.Exception();
            }
            catch(AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

    }
}
