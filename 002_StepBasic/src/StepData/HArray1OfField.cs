/*
 * Wraps a native one-dimensional array of StepData.Field handles in OCasToDotNet.dll, so managed
 * code can create it, read its bounds and get or set its slots. The managed object holds only the
 * native pointer, in the inherited handle field. Each public method passes that pointer to a
 * matching static extern entry point, and any pointer that comes back is turned into a managed
 * wrapper through OpenCascade.Handle.Create. A handle must come from a public constructor, or be
 * given to the internal one, before any other method is called. Every public member turns
 * SEHException and AccessViolationException from native code into OpenCascade.Exception.
 */
namespace StepData {
    using System;
    using System.Runtime.InteropServices;
    using System.Security;
    using OpenCascade;
    
    /// <summary>
    /// SuppressUnmanagedCodeSecurity on the class and on each import skips the runtime's security
    /// stack walk on every native call. The class adds no fields of its own, so all of its state
    /// sits behind the inherited handle.
    /// </summary>
    [SuppressUnmanagedCodeSecurityAttribute()]
    [ClassId(2032)]
    public class HArray1OfField : Handle {
        /// <summary>
        /// Each import binds to an exported function of OCasToDotNet.dll by its exact EntryPoint
        /// string with StdCall. Renaming an export, or changing its convention on the native side,
        /// breaks the binding at the first call rather than at load.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint="StepData_HArray1OfField_Create_0", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurityAttribute()]
        private extern static System.IntPtr StepData_HArray1OfField_Create_0(System.Int32 @Low, System.Int32 Up);
        
        /// <summary>
        /// This overload takes the initial element as a raw pointer, so the public constructor
        /// converts its Field argument to IntPtr before calling it.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint="StepData_HArray1OfField_Create_1", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurityAttribute()]
        private extern static System.IntPtr StepData_HArray1OfField_Create_1(System.Int32 @Low, System.Int32 Up, System.IntPtr V);
        
        [DllImport("OCasToDotNet.dll", EntryPoint="StepData_HArray1OfField_Init_2", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurityAttribute()]
        private extern static void StepData_HArray1OfField_Init_2(System.IntPtr handle, System.IntPtr V);
        
        [DllImport("OCasToDotNet.dll", EntryPoint="StepData_HArray1OfField_Length_3", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurityAttribute()]
        private extern static System.Int32 StepData_HArray1OfField_Length_3(System.IntPtr handle);
        
        [DllImport("OCasToDotNet.dll", EntryPoint="StepData_HArray1OfField_Lower_4", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurityAttribute()]
        private extern static System.Int32 StepData_HArray1OfField_Lower_4(System.IntPtr handle);
        
        [DllImport("OCasToDotNet.dll", EntryPoint="StepData_HArray1OfField_Upper_5", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurityAttribute()]
        private extern static System.Int32 StepData_HArray1OfField_Upper_5(System.IntPtr handle);
        
        [DllImport("OCasToDotNet.dll", EntryPoint="StepData_HArray1OfField_SetValue_6", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurityAttribute()]
        private extern static void StepData_HArray1OfField_SetValue_6(System.IntPtr handle, System.Int32 @Index, System.IntPtr Value);
        
        [DllImport("OCasToDotNet.dll", EntryPoint="StepData_HArray1OfField_Value_7", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurityAttribute()]
        private extern static System.IntPtr StepData_HArray1OfField_Value_7(System.IntPtr handle, System.Int32 @Index);
        
        [DllImport("OCasToDotNet.dll", EntryPoint="StepData_HArray1OfField_ChangeValue_8", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurityAttribute()]
        private extern static System.IntPtr StepData_HArray1OfField_ChangeValue_8(System.IntPtr handle, System.Int32 @Index);
        
        [DllImport("OCasToDotNet.dll", EntryPoint="StepData_HArray1OfField_Array1_9", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurityAttribute()]
        private extern static System.IntPtr StepData_HArray1OfField_Array1_9(System.IntPtr handle);
        
        [DllImport("OCasToDotNet.dll", EntryPoint="StepData_HArray1OfField_ChangeArray1_10", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurityAttribute()]
        private extern static System.IntPtr StepData_HArray1OfField_ChangeArray1_10(System.IntPtr handle);
        
        /// <summary>
        /// Wraps a native pointer that already exists, without calling any create function.
        /// Handle.Create and code inside the assembly use it to give a returned pointer a managed
        /// face.
        /// </summary>
        internal HArray1OfField(System.IntPtr h) : 
                base(h) {
        }
        
        /// <summary>
        /// The base is given IntPtr.Zero first, and the native create result is then stored in
        /// handle. If the native call throws, the object is left holding the zero pointer.
        /// </summary>
        public HArray1OfField(System.Int32 @Low, System.Int32 Up) : 
                base(System.IntPtr.Zero) {
            try {
                // Low and Up are both inclusive bounds in OpenCascade arrays, so Low 1 and Up 3
                // give three slots.
                handle = StepData_HArray1OfField_Create_0(@Low, Up);
            }
            catch (System.Runtime.InteropServices.SEHException ) {
                // The SEHException is not attached to the new exception, so callers see only
                // OpenCascade.Exception with its default message.
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException ) {
                // An access violation here means native code touched invalid memory. It is
                // reported with a fixed message, so the faulting address is not passed on.
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Fills every slot with the same Field V. The explicit cast to OpenCascade.Handle and then
        /// to IntPtr hands over V's native pointer, not a managed reference.
        /// </summary>
        public HArray1OfField(System.Int32 @Low, System.Int32 Up, StepData.Field V) : 
                base(System.IntPtr.Zero) {
            try {
                handle = StepData_HArray1OfField_Create_1(@Low, Up, (System.IntPtr)((OpenCascade.Handle)V));
            }
            catch (System.Runtime.InteropServices.SEHException ) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException ) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Overwrites every slot between Lower and Upper with V's native pointer. After this call
        /// all slots refer to one shared Field.
        /// </summary>
        public virtual void Init(StepData.Field V) {
            try {
                StepData_HArray1OfField_Init_2(handle, (System.IntPtr)((OpenCascade.Handle)V));
            }
            catch (System.Runtime.InteropServices.SEHException ) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException ) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Reports the count kept natively. With inclusive bounds, an array made with Low 1 and Up
        /// 3 reports Length 3, Lower 1 and Upper 3.
        /// </summary>
        public virtual System.Int32 Length() {
            try {
                System.Int32 ret_val = StepData_HArray1OfField_Length_3(handle);
                return ret_val;
            }
            catch (System.Runtime.InteropServices.SEHException ) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException ) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        public virtual System.Int32 Lower() {
            try {
                System.Int32 ret_val = StepData_HArray1OfField_Lower_4(handle);
                return ret_val;
            }
            catch (System.Runtime.InteropServices.SEHException ) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException ) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        public virtual System.Int32 Upper() {
            try {
                System.Int32 ret_val = StepData_HArray1OfField_Upper_5(handle);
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
        /// Index must lie between Lower() and Upper(). Range checks happen natively, and any SEH
        /// failure they raise reaches the caller as OpenCascade.Exception.
        /// </summary>
        public virtual void SetValue(System.Int32 @Index, StepData.Field Value) {
            try {
                StepData_HArray1OfField_SetValue_6(handle, @Index, (System.IntPtr)((OpenCascade.Handle)Value));
            }
            catch (System.Runtime.InteropServices.SEHException ) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException ) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Handle.Create builds a managed wrapper over the returned pointer. The as-cast yields
        /// null, not an exception, when that wrapper is not a StepData.Field.
        /// </summary>
        public virtual StepData.Field Value(System.Int32 @Index) {
            try {
                StepData.Field ret_val = (object)OpenCascade.Handle.Create(StepData_HArray1OfField_Value_7(handle, @Index)) as StepData.Field;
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
        /// Goes through the same Handle.Create path as Value and differs only in the native entry
        /// point it calls, so on the managed side the two results look alike.
        /// </summary>
        public virtual StepData.Field ChangeValue(System.Int32 @Index) {
            try {
                StepData.Field ret_val = (object)OpenCascade.Handle.Create(StepData_HArray1OfField_ChangeValue_8(handle, @Index)) as StepData.Field;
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
        /// Returns the underlying plain array as an Array1OfField wrapper. It is null if
        /// Handle.Create produces some other type.
        /// </summary>
        public virtual StepData.Array1OfField Array1() {
            try {
                StepData.Array1OfField ret_val = (object)OpenCascade.Handle.Create(StepData_HArray1OfField_Array1_9(handle)) as StepData.Array1OfField;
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
        /// The modifiable counterpart of Array1, using the same wrapping and the same
        /// null-on-mismatch cast.
        /// </summary>
        public virtual StepData.Array1OfField ChangeArray1() {
            try {
                StepData.Array1OfField ret_val = (object)OpenCascade.Handle.Create(StepData_HArray1OfField_ChangeArray1_10(handle)) as StepData.Array1OfField;
                return ret_val;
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
