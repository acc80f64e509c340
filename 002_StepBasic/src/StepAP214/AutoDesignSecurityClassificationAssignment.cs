/*
 * Wraps a native assignment object through OCasToDotNet.dll, forwarding every call with the
 * inherited handle. The public constructor creates the native object, and it must run before Init
 * or SetItems because handle is zero until Create returns. Init takes a
 * StepBasic.SecurityClassification and optionally a StepBasic.HArray1OfApproval, and SetItems can
 * supply the array on its own. Items, ItemsValue and NbItems read that state back from native
 * code. Native faults surface as OpenCascade.Exception.
 */
using System;
using System.Runtime.InteropServices;

namespace StepAP214
{
    [global::System.Security.SuppressUnmanagedCodeSecurity()]
    [global::OpenCascade.ClassId(1843)]
    public class AutoDesignSecurityClassificationAssignment : global::StepBasic.SecurityClassificationAssignment
    {
        [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [global::System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern IntPtr StepAP214_AutoDesignSecurityClassificationAssignment_Create_0();

        [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [global::System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void StepAP214_AutoDesignSecurityClassificationAssignment_Init_1(IntPtr handle, IntPtr aAssignedSecurityClassification);

        [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [global::System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void StepAP214_AutoDesignSecurityClassificationAssignment_Init_2(IntPtr handle, IntPtr aAssignedSecurityClassification, IntPtr aItems);

        [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [global::System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void StepAP214_AutoDesignSecurityClassificationAssignment_SetItems_3(IntPtr handle, IntPtr aItems);

        [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [global::System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern IntPtr StepAP214_AutoDesignSecurityClassificationAssignment_Items_4(IntPtr handle);

        [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [global::System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern IntPtr StepAP214_AutoDesignSecurityClassificationAssignment_ItemsValue_5(IntPtr handle, int num);

        [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [global::System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern int StepAP214_AutoDesignSecurityClassificationAssignment_NbItems_6(IntPtr handle);

        /// <summary>
        /// Binds this wrapper to a native pointer that already exists, without creating a new
        /// native object.
        /// </summary>
        internal AutoDesignSecurityClassificationAssignment(IntPtr h) : base(h)
        {
        }

        /// <summary>
        /// The base constructor gets a zero pointer, and handle is then set from the native Create
        /// call. Calls made before that assignment would pass a zero handle to native code.
        /// </summary>
        public AutoDesignSecurityClassificationAssignment() : base (IntPtr.Zero)
        {
            try {
            {
            handle = StepAP214_AutoDesignSecurityClassificationAssignment_Create_0();
            }
            }
            catch (SEHException) {
              throw new global::OpenCascade.Exception();
            }
            catch (AccessViolationException) {
              throw new global::OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// This overload sends only the classification's native pointer and no items array. An
        /// array can be supplied afterwards through SetItems.
        /// </summary>
        public virtual void Init(global::StepBasic.SecurityClassification aAssignedSecurityClassification)
        {
            try {
            {
            StepAP214_AutoDesignSecurityClassificationAssignment_Init_1(handle, (IntPtr)(global::OpenCascade.Handle)aAssignedSecurityClassification);
            }
            }
            catch (SEHException) {
              throw new global::OpenCascade.Exception();
            }
            catch (AccessViolationException) {
              throw new global::OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Both arguments are converted to native pointers in parameter order and sent in a single
        /// native call.
        /// </summary>
        public virtual void Init(global::StepBasic.SecurityClassification aAssignedSecurityClassification, global::StepBasic.HArray1OfApproval aItems)
        {
            try {
            {
            StepAP214_AutoDesignSecurityClassificationAssignment_Init_2(handle, (IntPtr)(global::OpenCascade.Handle)aAssignedSecurityClassification, (IntPtr)(global::OpenCascade.Handle)aItems);
            }
            }
            catch (SEHException) {
              throw new global::OpenCascade.Exception();
            }
            catch (AccessViolationException) {
              throw new global::OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Sends the array's native pointer across. The managed side stores nothing, so later calls
        /// to Items and ItemsValue read from native state.
        /// </summary>
        public virtual void SetItems(global::StepBasic.HArray1OfApproval aItems)
        {
            try {
            {
            StepAP214_AutoDesignSecurityClassificationAssignment_SetItems_3(handle, (IntPtr)(global::OpenCascade.Handle)aItems);
            }
            }
            catch (SEHException) {
              throw new global::OpenCascade.Exception();
            }
            catch (AccessViolationException) {
              throw new global::OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual global::StepBasic.HArray1OfApproval Items()
        {
            try {
            {
            return  global::OpenCascade.Handle.Create(StepAP214_AutoDesignSecurityClassificationAssignment_Items_4(handle)) as global::StepBasic.HArray1OfApproval;
            }
            }
            catch (SEHException) {
              throw new global::OpenCascade.Exception();
            }
            catch (AccessViolationException) {
              throw new global::OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// num is passed through with no range check here, so the indexes that are accepted are
        /// whatever the native array allows; NbItems gives the count. The result is narrowed with
        /// as and becomes null if the wrapper is not a StepBasic.Approval.
        /// </summary>
        public virtual global::StepBasic.Approval ItemsValue(int num)
        {
            try {
            {
            return  global::OpenCascade.Handle.Create(StepAP214_AutoDesignSecurityClassificationAssignment_ItemsValue_5(handle, num)) as global::StepBasic.Approval;
            }
            }
            catch (SEHException) {
              throw new global::OpenCascade.Exception();
            }
            catch (AccessViolationException) {
              throw new global::OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Returns the integer from the native call unchanged, and it reflects the array currently
        /// held natively.
        /// </summary>
        public virtual int NbItems()
        {
            try {
            {
            return (int) StepAP214_AutoDesignSecurityClassificationAssignment_NbItems_6(handle);
            }
            }
            catch (SEHException) {
              throw new global::OpenCascade.Exception();
            }
            catch (AccessViolationException) {
              throw new global::OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

    }
}
