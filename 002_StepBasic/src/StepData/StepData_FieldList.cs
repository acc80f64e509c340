/*
 * Gives managed access to three native kinds of StepData field list in OCasToDotNet.dll: a base
 * list, a list created with a chosen count, and a list created with no count. Each class stores
 * only the native pointer in the inherited handle. Its public methods forward that pointer to the
 * class's own extern entry points, and returned field pointers become StepData.Field wrappers
 * through OpenCascade.Handle.Create. The two derived classes declare their own NbFields, Field and
 * CField as new virtual members rather than overrides, so the static type of the reference decides
 * which native entry point is called. All public members rethrow SEHException and
 * AccessViolationException as OpenCascade.Exception.
 */
namespace StepData {
    using Interface;
    using System;
    using OpenCascade;
    using System.Runtime.InteropServices;
    using System.Security;
    
    /// <summary>
    /// Base list that is reached by number of field. Its public constructor creates a native base
    /// list, and the internal one adopts a given pointer.
    /// </summary>
    [SuppressUnmanagedCodeSecurityAttribute()]
    [ClassId(2043)]
    public class FieldList : Handle {
        /// <summary>
        /// Each FieldList import takes the native list pointer first, and any index second,
        /// matching the order used by the public wrappers below.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint="StepData_FieldList_Create_0", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurityAttribute()]
        private extern static System.IntPtr StepData_FieldList_Create_0();
        
        [DllImport("OCasToDotNet.dll", EntryPoint="StepData_FieldList_NbFields_1", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurityAttribute()]
        private extern static System.Int32 StepData_FieldList_NbFields_1(System.IntPtr handle);
        
        [DllImport("OCasToDotNet.dll", EntryPoint="StepData_FieldList_Field_2", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurityAttribute()]
        private extern static System.IntPtr StepData_FieldList_Field_2(System.IntPtr handle, System.Int32 num);
        
        [DllImport("OCasToDotNet.dll", EntryPoint="StepData_FieldList_CField_3", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurityAttribute()]
        private extern static System.IntPtr StepData_FieldList_CField_3(System.IntPtr handle, System.Int32 num);
        
        /// <summary>
        /// The iterator goes across as its native pointer. Nothing is returned, because the native
        /// side fills the iterator in place.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint="StepData_FieldList_FillShared_4", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurityAttribute()]
        private extern static void StepData_FieldList_FillShared_4(System.IntPtr handle, System.IntPtr iter);
        
        /// <summary>
        /// Both derived classes chain to this constructor with IntPtr.Zero, so building one of them
        /// never runs StepData_FieldList_Create_0.
        /// </summary>
        internal FieldList(System.IntPtr h) : 
                base(h) {
        }
        
        /// <summary>
        /// Creates a native base list and stores its pointer in handle. If the call throws, handle
        /// stays zero.
        /// </summary>
        public FieldList() : 
                base(System.IntPtr.Zero) {
            try {
                handle = StepData_FieldList_Create_0();
            }
            catch (System.Runtime.InteropServices.SEHException ) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException ) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Reports how many fields the native list holds. Valid values of num for Field and CField
        /// depend on this count.
        /// </summary>
        public virtual System.Int32 NbFields() {
            try {
                System.Int32 ret_val = StepData_FieldList_NbFields_1(handle);
                return ret_val;
            }
            catch (System.Runtime.InteropServices.SEHException ) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException ) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Wraps the field at position num in a new managed object through Handle.Create. The
        /// as-cast gives null when the wrapper is not a StepData.Field.
        /// </summary>
        public virtual StepData.Field Field(System.Int32 num) {
            try {
                StepData.Field ret_val = (object)OpenCascade.Handle.Create(StepData_FieldList_Field_2(handle, num)) as StepData.Field;
                return ret_val;
            }
            catch (System.Runtime.InteropServices.SEHException ) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException ) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Uses a different entry point from Field but the same wrapping path, so managed callers
        /// get the same kind of result.
        /// </summary>
        public virtual StepData.Field CField(System.Int32 num) {
            try {
                StepData.Field ret_val = (object)OpenCascade.Handle.Create(StepData_FieldList_CField_3(handle, num)) as StepData.Field;
                return ret_val;
            }
            catch (System.Runtime.InteropServices.SEHException ) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException ) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Passes iter's native pointer so the list can add entities to it. Callers read the result
        /// from iter after the call returns.
        /// </summary>
        public virtual void FillShared(Interface.EntityIterator iter) {
            try {
                StepData_FieldList_FillShared_4(handle, (System.IntPtr)((OpenCascade.Handle)iter));
            }
            catch (System.Runtime.InteropServices.SEHException ) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException ) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    }
    
    /// <summary>
    /// List created with a count nb. It keeps its own copies of the list methods, which are bound
    /// to the StepData_FieldListD entry points.
    /// </summary>
    [ClassId(2045)]
    [SuppressUnmanagedCodeSecurityAttribute()]
    public class FieldListD : StepData.FieldList {
        [DllImport("OCasToDotNet.dll", EntryPoint="StepData_FieldListD_Create_0", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurityAttribute()]
        private extern static System.IntPtr StepData_FieldListD_Create_0(System.Int32 nb);
        
        [DllImport("OCasToDotNet.dll", EntryPoint="StepData_FieldListD_SetNb_1", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurityAttribute()]
        private extern static void StepData_FieldListD_SetNb_1(System.IntPtr handle, System.Int32 nb);
        
        [DllImport("OCasToDotNet.dll", EntryPoint="StepData_FieldListD_NbFields_2", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurityAttribute()]
        private extern static System.Int32 StepData_FieldListD_NbFields_2(System.IntPtr handle);
        
        [DllImport("OCasToDotNet.dll", EntryPoint="StepData_FieldListD_Field_3", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurityAttribute()]
        private extern static System.IntPtr StepData_FieldListD_Field_3(System.IntPtr handle, System.Int32 num);
        
        [DllImport("OCasToDotNet.dll", EntryPoint="StepData_FieldListD_CField_4", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurityAttribute()]
        private extern static System.IntPtr StepData_FieldListD_CField_4(System.IntPtr handle, System.Int32 num);
        
        [DllImport("OCasToDotNet.dll", EntryPoint="StepData_FieldListD_Destroy_5", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurityAttribute()]
        private extern static void StepData_FieldListD_Destroy_5(System.IntPtr handle);
        
        internal FieldListD(System.IntPtr h) : 
                base(h) {
        }
        
        /// <summary>
        /// base(IntPtr.Zero) reaches FieldList's internal constructor, so only
        /// StepData_FieldListD_Create_0 runs, and its pointer becomes handle.
        /// </summary>
        public FieldListD(System.Int32 nb) : 
                base(System.IntPtr.Zero) {
            try {
                // nb is passed unchecked, so a zero or negative count is handled, or rejected, by
                // native code.
                handle = StepData_FieldListD_Create_0(nb);
            }
            catch (System.Runtime.InteropServices.SEHException ) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException ) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Changes the field count on the existing native list and keeps the same handle.
        /// </summary>
        public virtual void SetNb(System.Int32 nb) {
            try {
                StepData_FieldListD_SetNb_1(handle, nb);
            }
            catch (System.Runtime.InteropServices.SEHException ) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException ) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Declared virtual without override, so it hides FieldList.NbFields. A call through a
        /// FieldList-typed reference reaches StepData_FieldList_NbFields_1, and only a
        /// FieldListD-typed reference reaches this entry point.
        /// </summary>
        public virtual System.Int32 NbFields() {
            try {
                System.Int32 ret_val = StepData_FieldListD_NbFields_2(handle);
                return ret_val;
            }
            catch (System.Runtime.InteropServices.SEHException ) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException ) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Hides FieldList.Field in the same way as NbFields. The result is wrapped through
        /// Handle.Create and is null when it is not a StepData.Field.
        /// </summary>
        public virtual StepData.Field Field(System.Int32 num) {
            try {
                StepData.Field ret_val = (object)OpenCascade.Handle.Create(StepData_FieldListD_Field_3(handle, num)) as StepData.Field;
                return ret_val;
            }
            catch (System.Runtime.InteropServices.SEHException ) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException ) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Hides FieldList.CField and follows the same Handle.Create and as-cast path.
        /// </summary>
        public virtual StepData.Field CField(System.Int32 num) {
            try {
                StepData.Field ret_val = (object)OpenCascade.Handle.Create(StepData_FieldListD_CField_4(handle, num)) as StepData.Field;
                return ret_val;
            }
            catch (System.Runtime.InteropServices.SEHException ) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException ) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Calls the native destroy entry point and leaves the handle field as it was. Later calls
        /// still pass that same pointer.
        /// </summary>
        public virtual void Destroy() {
            try {
                StepData_FieldListD_Destroy_5(handle);
            }
            catch (System.Runtime.InteropServices.SEHException ) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException ) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    }
    
    /// <summary>
    /// List whose public constructor takes no count. Like FieldListD, it binds its own NbFields,
    /// Field and CField to StepData_FieldList1 entry points.
    /// </summary>
    [ClassId(2044)]
    [SuppressUnmanagedCodeSecurityAttribute()]
    public class FieldList1 : StepData.FieldList {
        [DllImport("OCasToDotNet.dll", EntryPoint="StepData_FieldList1_Create_0", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurityAttribute()]
        private extern static System.IntPtr StepData_FieldList1_Create_0();
        
        [DllImport("OCasToDotNet.dll", EntryPoint="StepData_FieldList1_NbFields_1", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurityAttribute()]
        private extern static System.Int32 StepData_FieldList1_NbFields_1(System.IntPtr handle);
        
        [DllImport("OCasToDotNet.dll", EntryPoint="StepData_FieldList1_Field_2", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurityAttribute()]
        private extern static System.IntPtr StepData_FieldList1_Field_2(System.IntPtr handle, System.Int32 num);
        
        [DllImport("OCasToDotNet.dll", EntryPoint="StepData_FieldList1_CField_3", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurityAttribute()]
        private extern static System.IntPtr StepData_FieldList1_CField_3(System.IntPtr handle, System.Int32 num);
        
        [DllImport("OCasToDotNet.dll", EntryPoint="StepData_FieldList1_Destroy_4", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurityAttribute()]
        private extern static void StepData_FieldList1_Destroy_4(System.IntPtr handle);
        
        internal FieldList1(System.IntPtr h) : 
                base(h) {
        }
        
        /// <summary>
        /// Chains to FieldList with IntPtr.Zero, then stores the pointer from
        /// StepData_FieldList1_Create_0 in handle.
        /// </summary>
        public FieldList1() : 
                base(System.IntPtr.Zero) {
            try {
                handle = StepData_FieldList1_Create_0();
            }
            catch (System.Runtime.InteropServices.SEHException ) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException ) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Hides FieldList.NbFields, so the static type of the reference decides which of the two
        /// native counts is read.
        /// </summary>
        public virtual System.Int32 NbFields() {
            try {
                System.Int32 ret_val = StepData_FieldList1_NbFields_1(handle);
                return ret_val;
            }
            catch (System.Runtime.InteropServices.SEHException ) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException ) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Hides FieldList.Field. It gives null, not an exception, when the wrapped result is not a
        /// StepData.Field.
        /// </summary>
        public virtual StepData.Field Field(System.Int32 num) {
            try {
                StepData.Field ret_val = (object)OpenCascade.Handle.Create(StepData_FieldList1_Field_2(handle, num)) as StepData.Field;
                return ret_val;
            }
            catch (System.Runtime.InteropServices.SEHException ) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException ) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Hides FieldList.CField and uses the same wrapping path as Field.
        /// </summary>
        public virtual StepData.Field CField(System.Int32 num) {
            try {
                StepData.Field ret_val = (object)OpenCascade.Handle.Create(StepData_FieldList1_CField_3(handle, num)) as StepData.Field;
                return ret_val;
            }
            catch (System.Runtime.InteropServices.SEHException ) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException ) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Forwards to the native destroy for this list type without clearing handle.
        /// </summary>
        public virtual void Destroy() {
            try {
                StepData_FieldList1_Destroy_4(handle);
            }
            catch (System.Runtime.InteropServices.SEHException ) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException ) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    }
}
