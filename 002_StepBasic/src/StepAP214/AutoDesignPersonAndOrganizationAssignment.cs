/*
 * Exposes a native STEP AP214 assignment of a person-and-organization with a role and a list of
 * general organizational items to .NET code. Each public member passes the stored handle, plus the
 * native pointers of any object arguments, to one exported function of OCasToDotNet.dll. Where a
 * native object comes back, it is wrapped through OpenCascade.Handle.Create. Every method acts on
 * the handle set by one of the two constructors. Init fills the person-and-organization and role,
 * with or without items, and SetItems, Items, ItemsValue and NbItems replace or read the item
 * list.
 */
namespace StepAP214 {
    using System;
    using System.Security;
    using System.Runtime.InteropServices;

    [SuppressUnmanagedCodeSecurity]
    [OpenCascade.ClassId(1839)]
    public class AutoDesignPersonAndOrganizationAssignment : StepBasic.PersonAndOrganizationAssignment {
        /// <summary>
        /// Each import binds one exported function by its exact entry-point name using stdcall. The
        /// numeric suffix is part of that name and must match the DLL. The first argument of the
        /// instance functions is the native object handle.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint="StepAP214_AutoDesignPersonAndOrganizationAssignment_Create_0", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        static extern IntPtr StepAP214_AutoDesignPersonAndOrganizationAssignment_Create_0();

        [DllImport("OCasToDotNet.dll", EntryPoint="StepAP214_AutoDesignPersonAndOrganizationAssignment_Init_1", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        static extern void StepAP214_AutoDesignPersonAndOrganizationAssignment_Init_1(IntPtr handle, IntPtr aAssignedPersonAndOrganization, IntPtr aRole);

        [DllImport("OCasToDotNet.dll", EntryPoint="StepAP214_AutoDesignPersonAndOrganizationAssignment_Init_2", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        static extern void StepAP214_AutoDesignPersonAndOrganizationAssignment_Init_2(IntPtr handle, IntPtr aAssignedPersonAndOrganization, IntPtr aRole, IntPtr aItems);

        [DllImport("OCasToDotNet.dll", EntryPoint="StepAP214_AutoDesignPersonAndOrganizationAssignment_SetItems_3", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        static extern void StepAP214_AutoDesignPersonAndOrganizationAssignment_SetItems_3(IntPtr handle, IntPtr aItems);

        [DllImport("OCasToDotNet.dll", EntryPoint="StepAP214_AutoDesignPersonAndOrganizationAssignment_Items_4", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        static extern IntPtr StepAP214_AutoDesignPersonAndOrganizationAssignment_Items_4(IntPtr handle);

        [DllImport("OCasToDotNet.dll", EntryPoint="StepAP214_AutoDesignPersonAndOrganizationAssignment_ItemsValue_5", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        static extern IntPtr StepAP214_AutoDesignPersonAndOrganizationAssignment_ItemsValue_5(IntPtr handle, int num);

        [DllImport("OCasToDotNet.dll", EntryPoint="StepAP214_AutoDesignPersonAndOrganizationAssignment_NbItems_6", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        static extern int StepAP214_AutoDesignPersonAndOrganizationAssignment_NbItems_6(IntPtr handle);

        /// <summary>
        /// Adopts an existing native pointer instead of asking the library to create a new object.
        /// </summary>
        internal AutoDesignPersonAndOrganizationAssignment(IntPtr h) : base(h) {}

        /// <summary>
        /// The base is started with a zero handle, and the pointer from the native create call is
        /// stored only afterwards. If that call faults, the handle stays zero and an
        /// OpenCascade.Exception is thrown instead.
        /// </summary>
        public AutoDesignPersonAndOrganizationAssignment() : base(IntPtr.Zero) {
            try {
                handle = StepAP214_AutoDesignPersonAndOrganizationAssignment_Create_0();
            }
            catch(SEHException) {
                // A structured native exception is rethrown as a plain OpenCascade.Exception, and
                // an access violation as one with a message. This same two-catch translation is
                // repeated in every method of these classes.
                throw new OpenCascade.Exception();
            }
            catch(AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// This overload takes no item list. Use SetItems or the three-argument overload to supply
        /// items. Each argument reaches the native side through the cast to OpenCascade.Handle and
        /// then to IntPtr.
        /// </summary>
        public virtual void Init(StepBasic.PersonAndOrganization aAssignedPersonAndOrganization, StepBasic.PersonAndOrganizationRole aRole) {
            try {
                StepAP214_AutoDesignPersonAndOrganizationAssignment_Init_1(handle, (IntPtr)(OpenCascade.Handle)aAssignedPersonAndOrganization, (IntPtr)(OpenCascade.Handle)aRole);
            }
            catch(SEHException) {
                throw new OpenCascade.Exception();
            }
            catch(AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Does the same as the two-argument Init, but also hands the item array to the native
        /// object in the same call.
        /// </summary>
        public virtual void Init(StepBasic.PersonAndOrganization aAssignedPersonAndOrganization, StepBasic.PersonAndOrganizationRole aRole, HArray1OfAutoDesignGeneralOrgItem aItems) {
            try {
                StepAP214_AutoDesignPersonAndOrganizationAssignment_Init_2(handle, (IntPtr)(OpenCascade.Handle)aAssignedPersonAndOrganization, (IntPtr)(OpenCascade.Handle)aRole, (IntPtr)(OpenCascade.Handle)aItems);
            }
            catch(SEHException) {
                throw new OpenCascade.Exception();
            }
            catch(AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Replaces the item list by passing the array's native pointer.
        /// </summary>
        public virtual void SetItems(HArray1OfAutoDesignGeneralOrgItem aItems) {
            try {
                StepAP214_AutoDesignPersonAndOrganizationAssignment_SetItems_3(handle, (IntPtr)(OpenCascade.Handle)aItems);
            }
            catch(SEHException) {
                throw new OpenCascade.Exception();
            }
            catch(AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual HArray1OfAutoDesignGeneralOrgItem Items() {
            try {
                // The returned pointer is wrapped by OpenCascade.Handle.Create and narrowed with
                // as. The result is therefore null whenever the wrapped object is not an
                // HArray1OfAutoDesignGeneralOrgItem.
                HArray1OfAutoDesignGeneralOrgItem Result = OpenCascade.Handle.Create(StepAP214_AutoDesignPersonAndOrganizationAssignment_Items_4(handle)) as HArray1OfAutoDesignGeneralOrgItem;
                return Result;
            }
            catch(SEHException) {
                throw new OpenCascade.Exception();
            }
            catch(AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// num is forwarded with no managed range check, so compare it with NbItems before calling.
        /// The item is narrowed with as and is null if the wrapped object is of another type.
        /// </summary>
        public virtual AutoDesignGeneralOrgItem ItemsValue(int num) {
            try {
                AutoDesignGeneralOrgItem Result = OpenCascade.Handle.Create(StepAP214_AutoDesignPersonAndOrganizationAssignment_ItemsValue_5(handle, num)) as AutoDesignGeneralOrgItem;
                return Result;
            }
            catch(SEHException) {
                throw new OpenCascade.Exception();
            }
            catch(AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Nothing is cached on the managed side, so each call asks the native object for its
        /// current count.
        /// </summary>
        public virtual int NbItems() {
            try {
                int Result = StepAP214_AutoDesignPersonAndOrganizationAssignment_NbItems_6(handle);
                return Result;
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
