/*
 * Wraps a native object that holds a StepBasic.DateAndTime and a StepBasic.DateTimeRole. Init sets
 * both in one call, and each value also has its own setter and getter. With no public constructor,
 * an instance can only be made by code in this assembly that wraps an existing native pointer.
 * Every call goes through OCasToDotNet.dll, and native faults surface as OpenCascade.Exception.
 */
using System;
using System.Runtime.InteropServices;

namespace StepBasic
{
    [global::OpenCascade.ClassId(1915)]
    [global::System.Security.SuppressUnmanagedCodeSecurity()]
    public class DateAndTimeAssignment : global::MMgt.TShared
    {
        [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [global::System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void StepBasic_DateAndTimeAssignment_Init_0(IntPtr handle, IntPtr aAssignedDateAndTime, IntPtr aRole);

        [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [global::System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void StepBasic_DateAndTimeAssignment_SetAssignedDateAndTime_1(IntPtr handle, IntPtr aAssignedDateAndTime);

        [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [global::System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern IntPtr StepBasic_DateAndTimeAssignment_AssignedDateAndTime_2(IntPtr handle);

        [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [global::System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void StepBasic_DateAndTimeAssignment_SetRole_3(IntPtr handle, IntPtr aRole);

        [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [global::System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern IntPtr StepBasic_DateAndTimeAssignment_Role_4(IntPtr handle);

        /// <summary>
        /// This is the only constructor. It wraps an existing pointer and creates nothing natively.
        /// </summary>
        internal DateAndTimeAssignment(IntPtr h) : base(h)
        {
        }

        /// <summary>
        /// Both arguments are converted to native pointers in parameter order and sent together in
        /// one call.
        /// </summary>
        public virtual void Init(global::StepBasic.DateAndTime aAssignedDateAndTime, global::StepBasic.DateTimeRole aRole)
        {
            try {
            {
            StepBasic_DateAndTimeAssignment_Init_0(handle, (IntPtr)(global::OpenCascade.Handle)aAssignedDateAndTime, (IntPtr)(global::OpenCascade.Handle)aRole);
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
        /// Sends only the date-and-time pointer. The role is not passed to this call.
        /// </summary>
        public virtual void SetAssignedDateAndTime(global::StepBasic.DateAndTime aAssignedDateAndTime)
        {
            try {
            {
            StepBasic_DateAndTimeAssignment_SetAssignedDateAndTime_1(handle, (IntPtr)(global::OpenCascade.Handle)aAssignedDateAndTime);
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
        /// Narrows the wrapped result with as, so it returns null when the native object is not a
        /// StepBasic.DateAndTime.
        /// </summary>
        public virtual global::StepBasic.DateAndTime AssignedDateAndTime()
        {
            try {
            {
            return  global::OpenCascade.Handle.Create(StepBasic_DateAndTimeAssignment_AssignedDateAndTime_2(handle)) as global::StepBasic.DateAndTime;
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
        /// Sends only the role pointer and leaves the date-and-time argument out of the call.
        /// </summary>
        public virtual void SetRole(global::StepBasic.DateTimeRole aRole)
        {
            try {
            {
            StepBasic_DateAndTimeAssignment_SetRole_3(handle, (IntPtr)(global::OpenCascade.Handle)aRole);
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
        /// Reads from native code on every call and returns null when the wrapped object is not a
        /// StepBasic.DateTimeRole.
        /// </summary>
        public virtual global::StepBasic.DateTimeRole Role()
        {
            try {
            {
            return  global::OpenCascade.Handle.Create(StepBasic_DateAndTimeAssignment_Role_4(handle)) as global::StepBasic.DateTimeRole;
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
