/*
 * Exposes a native AP203 context object to .NET through P/Invoke. Every public method passes the
 * native pointer held in the inherited handle field, plus at most one argument, to one exported
 * function of OCasToDotNet.dll. Returned pointers become managed wrappers through
 * OpenCascade.Handle.Create and are narrowed with an as cast to the declared type. The members
 * fall into default getters and setters, role accessors, Init overloads, Get accessors, and Clear
 * with several Init steps. The managed side enforces no call order and keeps no state beyond
 * handle, so any order these calls need is up to the native object.
 */
namespace STEPConstruct {
  /// <summary>
  /// The class derives from OpenCascade.Handle, and its handle field is the first argument of every
  /// import except Create. SuppressUnmanagedCodeSecurity on the class and on each import tells the
  /// runtime to skip the unmanaged-code permission stack walk on these calls.
  /// </summary>
  [OpenCascade.ClassId(2019)]
  [System.Security.SuppressUnmanagedCodeSecurity]
  public class AP203Context : OpenCascade.Handle {
    /// <summary>
    /// Each import binds by its EntryPoint string, not by the C# method name, so the string must
    /// match the export in OCasToDotNet.dll exactly. StdCall must match the export's calling
    /// convention. The DLL is loaded on first use, so a missing DLL or export shows up as
    /// DllNotFoundException or EntryPointNotFoundException at that call. The catch blocks below do
    /// not translate those two exceptions. Create takes no context pointer and returns the pointer
    /// of a newly made native object.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "STEPConstruct_AP203Context_Create_0", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern System.IntPtr STEPConstruct_AP203Context_Create_0();
    /// <summary>
    /// Getter imports like this one take only the context pointer and return a raw pointer, which
    /// the managed method wraps. The matching setter import returns void and takes the new value's
    /// pointer as its second argument.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "STEPConstruct_AP203Context_DefaultApproval_1", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern System.IntPtr STEPConstruct_AP203Context_DefaultApproval_1(System.IntPtr handle);
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "STEPConstruct_AP203Context_SetDefaultApproval_2", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void STEPConstruct_AP203Context_SetDefaultApproval_2(System.IntPtr handle, System.IntPtr app);
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "STEPConstruct_AP203Context_DefaultDateAndTime_3", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern System.IntPtr STEPConstruct_AP203Context_DefaultDateAndTime_3(System.IntPtr handle);
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "STEPConstruct_AP203Context_SetDefaultDateAndTime_4", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void STEPConstruct_AP203Context_SetDefaultDateAndTime_4(System.IntPtr handle, System.IntPtr dt);
    /// <summary>
    /// The person-and-organization pair follows the same getter and setter shape as the approval
    /// and date-and-time pairs above it.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "STEPConstruct_AP203Context_DefaultPersonAndOrganization_5", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern System.IntPtr STEPConstruct_AP203Context_DefaultPersonAndOrganization_5(System.IntPtr handle);
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "STEPConstruct_AP203Context_SetDefaultPersonAndOrganization_6", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void STEPConstruct_AP203Context_SetDefaultPersonAndOrganization_6(System.IntPtr handle, System.IntPtr po);
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "STEPConstruct_AP203Context_DefaultSecurityClassificationLevel_7", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern System.IntPtr STEPConstruct_AP203Context_DefaultSecurityClassificationLevel_7(System.IntPtr handle);
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "STEPConstruct_AP203Context_SetDefaultSecurityClassificationLevel_8", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void STEPConstruct_AP203Context_SetDefaultSecurityClassificationLevel_8(System.IntPtr handle, System.IntPtr sc);
    /// <summary>
    /// The Role imports take only the context pointer. Their results are typed only by the wrapper
    /// methods below, since every import returns a bare IntPtr.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "STEPConstruct_AP203Context_RoleCreator_9", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern System.IntPtr STEPConstruct_AP203Context_RoleCreator_9(System.IntPtr handle);
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "STEPConstruct_AP203Context_RoleDesignOwner_10", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern System.IntPtr STEPConstruct_AP203Context_RoleDesignOwner_10(System.IntPtr handle);
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "STEPConstruct_AP203Context_RoleDesignSupplier_11", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern System.IntPtr STEPConstruct_AP203Context_RoleDesignSupplier_11(System.IntPtr handle);
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "STEPConstruct_AP203Context_RoleClassificationOfficer_12", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern System.IntPtr STEPConstruct_AP203Context_RoleClassificationOfficer_12(System.IntPtr handle);
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "STEPConstruct_AP203Context_RoleCreationDate_13", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern System.IntPtr STEPConstruct_AP203Context_RoleCreationDate_13(System.IntPtr handle);
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "STEPConstruct_AP203Context_RoleClassificationDate_14", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern System.IntPtr STEPConstruct_AP203Context_RoleClassificationDate_14(System.IntPtr handle);
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "STEPConstruct_AP203Context_RoleApprover_15", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern System.IntPtr STEPConstruct_AP203Context_RoleApprover_15(System.IntPtr handle);
    /// <summary>
    /// Three Init imports and InitAssembly_33 take the context pointer plus one more pointer. The
    /// native type that pointer must point to is fixed only by the overload that calls it, because
    /// the import signatures cannot tell the kinds apart.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "STEPConstruct_AP203Context_Init_16", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void STEPConstruct_AP203Context_Init_16(System.IntPtr handle, System.IntPtr sdr);
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "STEPConstruct_AP203Context_Init_17", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void STEPConstruct_AP203Context_Init_17(System.IntPtr handle, System.IntPtr SDRTool);
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "STEPConstruct_AP203Context_Init_18", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void STEPConstruct_AP203Context_Init_18(System.IntPtr handle, System.IntPtr nauo);
    /// <summary>
    /// The Get imports return IntPtr like every getter here. Several of them share one managed
    /// return type, so the entry point is the only thing that tells them apart.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "STEPConstruct_AP203Context_GetCreator_19", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern System.IntPtr STEPConstruct_AP203Context_GetCreator_19(System.IntPtr handle);
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "STEPConstruct_AP203Context_GetDesignOwner_20", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern System.IntPtr STEPConstruct_AP203Context_GetDesignOwner_20(System.IntPtr handle);
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "STEPConstruct_AP203Context_GetDesignSupplier_21", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern System.IntPtr STEPConstruct_AP203Context_GetDesignSupplier_21(System.IntPtr handle);
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "STEPConstruct_AP203Context_GetClassificationOfficer_22", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern System.IntPtr STEPConstruct_AP203Context_GetClassificationOfficer_22(System.IntPtr handle);
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "STEPConstruct_AP203Context_GetSecurity_23", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern System.IntPtr STEPConstruct_AP203Context_GetSecurity_23(System.IntPtr handle);
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "STEPConstruct_AP203Context_GetCreationDate_24", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern System.IntPtr STEPConstruct_AP203Context_GetCreationDate_24(System.IntPtr handle);
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "STEPConstruct_AP203Context_GetClassificationDate_25", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern System.IntPtr STEPConstruct_AP203Context_GetClassificationDate_25(System.IntPtr handle);
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "STEPConstruct_AP203Context_GetApproval_26", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern System.IntPtr STEPConstruct_AP203Context_GetApproval_26(System.IntPtr handle);
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "STEPConstruct_AP203Context_GetApprover_27", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern System.IntPtr STEPConstruct_AP203Context_GetApprover_27(System.IntPtr handle);
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "STEPConstruct_AP203Context_GetApprovalDateTime_28", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern System.IntPtr STEPConstruct_AP203Context_GetApprovalDateTime_28(System.IntPtr handle);
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "STEPConstruct_AP203Context_GetProductCategoryRelationship_29", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern System.IntPtr STEPConstruct_AP203Context_GetProductCategoryRelationship_29(System.IntPtr handle);
    /// <summary>
    /// Clear and the parameterless Init steps take only the context pointer and return nothing.
    /// Their effects exist only inside the native object.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "STEPConstruct_AP203Context_Clear_30", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void STEPConstruct_AP203Context_Clear_30(System.IntPtr handle);
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "STEPConstruct_AP203Context_InitRoles_31", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void STEPConstruct_AP203Context_InitRoles_31(System.IntPtr handle);
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "STEPConstruct_AP203Context_InitAssembly_33", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void STEPConstruct_AP203Context_InitAssembly_33(System.IntPtr handle, System.IntPtr nauo);
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "STEPConstruct_AP203Context_InitSecurityRequisites_34", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void STEPConstruct_AP203Context_InitSecurityRequisites_34(System.IntPtr handle);
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "STEPConstruct_AP203Context_InitApprovalRequisites_35", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void STEPConstruct_AP203Context_InitApprovalRequisites_35(System.IntPtr handle);
    /// <summary>
    /// Adopts an existing native pointer without creating a new native object. Being internal, it
    /// lets only this assembly wrap a raw pointer as an AP203Context.
    /// </summary>
    internal AP203Context(System.IntPtr h) : 
        base(h) {
    }
    /// <summary>
    /// The base receives IntPtr.Zero first, and the real pointer from the native Create is stored
    /// afterwards. The base constructor therefore never sees the native object. If the native call
    /// fails, the constructor throws, so no partly built object reaches the caller.
    /// </summary>
    public AP203Context() : 
        base(System.IntPtr.Zero) {
      try {
        this.handle = STEPConstruct_AP203Context_Create_0();
      }
      catch (System.Runtime.InteropServices.SEHException) {
        // An SEHException signals a native structured exception. It is replaced by a plain
        // OpenCascade.Exception with no inner exception, so details of the original native error
        // are not carried along.
        throw new OpenCascade.Exception();
      }
      catch (System.AccessViolationException) {
        // Access violations map to the same exception type with a fixed message. Callers can
        // therefore catch one type for both native failure kinds and use the message to tell them
        // apart.
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Reads the default approval from the native context. Handle.Create builds the wrapper from
    /// the returned pointer, and the as cast yields null instead of throwing when that wrapper is
    /// not a StepBasic.Approval.
    /// </summary>
    public virtual StepBasic.Approval DefaultApproval() {
      try {
        var __ret = OpenCascade.Handle.Create(STEPConstruct_AP203Context_DefaultApproval_1(this.handle)) as StepBasic.Approval;
        return __ret;
      }
      catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      }
      catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// The approval is converted implicitly to the IntPtr the import expects and handed to the
    /// native setter. Nothing is recorded on the managed side, so a later DefaultApproval call
    /// reports whatever the native object returns at that time.
    /// </summary>
    public virtual void SetDefaultApproval(StepBasic.Approval app) {
      try {
        STEPConstruct_AP203Context_SetDefaultApproval_2(this.handle, app);
      }
      catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      }
      catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Same create-then-cast path as DefaultApproval. A wrapper of another type comes back as null
    /// rather than as an InvalidCastException.
    /// </summary>
    public virtual StepBasic.DateAndTime DefaultDateAndTime() {
      try {
        var __ret = OpenCascade.Handle.Create(STEPConstruct_AP203Context_DefaultDateAndTime_3(this.handle)) as StepBasic.DateAndTime;
        return __ret;
      }
      catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      }
      catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// The date and time is passed as its native pointer. This wrapper keeps no copy, so the native
    /// context is the only store of the value.
    /// </summary>
    public virtual void SetDefaultDateAndTime(StepBasic.DateAndTime dt) {
      try {
        STEPConstruct_AP203Context_SetDefaultDateAndTime_4(this.handle, dt);
      }
      catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      }
      catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Returns the default person-and-organization through the same create-then-cast path. A result
    /// of another wrapper type is reported as null.
    /// </summary>
    public virtual StepBasic.PersonAndOrganization DefaultPersonAndOrganization() {
      try {
        var __ret = OpenCascade.Handle.Create(STEPConstruct_AP203Context_DefaultPersonAndOrganization_5(this.handle)) as StepBasic.PersonAndOrganization;
        return __ret;
      }
      catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      }
      catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Forwards the wrapper's native pointer to the native setter. As with the other setters, the
    /// managed object keeps no reference to po after the call.
    /// </summary>
    public virtual void SetDefaultPersonAndOrganization(StepBasic.PersonAndOrganization po) {
      try {
        STEPConstruct_AP203Context_SetDefaultPersonAndOrganization_6(this.handle, po);
      }
      catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      }
      catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Reads the default security classification level. The as cast yields null if the created
    /// wrapper is not a SecurityClassificationLevel.
    /// </summary>
    public virtual StepBasic.SecurityClassificationLevel DefaultSecurityClassificationLevel() {
      try {
        var __ret = OpenCascade.Handle.Create(STEPConstruct_AP203Context_DefaultSecurityClassificationLevel_7(this.handle)) as StepBasic.SecurityClassificationLevel;
        return __ret;
      }
      catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      }
      catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Stores the level on the native side only. Reading it back goes through
    /// DefaultSecurityClassificationLevel and therefore through the native object again.
    /// </summary>
    public virtual void SetDefaultSecurityClassificationLevel(StepBasic.SecurityClassificationLevel sc) {
      try {
        STEPConstruct_AP203Context_SetDefaultSecurityClassificationLevel_8(this.handle, sc);
      }
      catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      }
      catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Returns the native creator role typed as PersonAndOrganizationRole. This method and the next
    /// three share that return type, so each caller is distinguished only by which native function
    /// is called.
    /// </summary>
    public virtual StepBasic.PersonAndOrganizationRole RoleCreator() {
      try {
        var __ret = OpenCascade.Handle.Create(STEPConstruct_AP203Context_RoleCreator_9(this.handle)) as StepBasic.PersonAndOrganizationRole;
        return __ret;
      }
      catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      }
      catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Role returned for design ownership, same type and path as RoleCreator.
    /// </summary>
    public virtual StepBasic.PersonAndOrganizationRole RoleDesignOwner() {
      try {
        var __ret = OpenCascade.Handle.Create(STEPConstruct_AP203Context_RoleDesignOwner_10(this.handle)) as StepBasic.PersonAndOrganizationRole;
        return __ret;
      }
      catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      }
      catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Role returned for design supply, same type and path as RoleCreator.
    /// </summary>
    public virtual StepBasic.PersonAndOrganizationRole RoleDesignSupplier() {
      try {
        var __ret = OpenCascade.Handle.Create(STEPConstruct_AP203Context_RoleDesignSupplier_11(this.handle)) as StepBasic.PersonAndOrganizationRole;
        return __ret;
      }
      catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      }
      catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Role returned for the classification officer, same type and path as RoleCreator.
    /// </summary>
    public virtual StepBasic.PersonAndOrganizationRole RoleClassificationOfficer() {
      try {
        var __ret = OpenCascade.Handle.Create(STEPConstruct_AP203Context_RoleClassificationOfficer_12(this.handle)) as StepBasic.PersonAndOrganizationRole;
        return __ret;
      }
      catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      }
      catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Returns a DateTimeRole, the type shared with RoleClassificationDate. Only the entry point
    /// differs between the two.
    /// </summary>
    public virtual StepBasic.DateTimeRole RoleCreationDate() {
      try {
        var __ret = OpenCascade.Handle.Create(STEPConstruct_AP203Context_RoleCreationDate_13(this.handle)) as StepBasic.DateTimeRole;
        return __ret;
      }
      catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      }
      catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Same path as RoleCreationDate, reaching a different native function.
    /// </summary>
    public virtual StepBasic.DateTimeRole RoleClassificationDate() {
      try {
        var __ret = OpenCascade.Handle.Create(STEPConstruct_AP203Context_RoleClassificationDate_14(this.handle)) as StepBasic.DateTimeRole;
        return __ret;
      }
      catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      }
      catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Returns the approver role as a StepBasic.ApprovalRole. It is the only role accessor with
    /// that type.
    /// </summary>
    public virtual StepBasic.ApprovalRole RoleApprover() {
      try {
        var __ret = OpenCascade.Handle.Create(STEPConstruct_AP203Context_RoleApprover_15(this.handle)) as StepBasic.ApprovalRole;
        return __ret;
      }
      catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      }
      catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// The compiler picks among the three Init overloads by the argument's static type, and each
    /// overload reaches its own native entry point. This one passes a shape definition
    /// representation's pointer.
    /// </summary>
    public virtual void Init(StepShape.ShapeDefinitionRepresentation sdr) {
      try {
        STEPConstruct_AP203Context_Init_16(this.handle, sdr);
      }
      catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      }
      catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Passes a STEPConstruct.Part, under the parameter name SDRTool, to a separate native Init. A
    /// variable typed as a base class would not bind here; it would bind to whichever overload its
    /// static type matches, or fail to compile.
    /// </summary>
    public virtual void Init(STEPConstruct.Part SDRTool) {
      try {
        STEPConstruct_AP203Context_Init_17(this.handle, SDRTool);
      }
      catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      }
      catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Takes the same argument type as InitAssembly but calls a different native function. Choosing
    /// between Init(nauo) and InitAssembly(nauo) changes which native routine runs.
    /// </summary>
    public virtual void Init(StepRepr.NextAssemblyUsageOccurrence nauo) {
      try {
        STEPConstruct_AP203Context_Init_18(this.handle, nauo);
      }
      catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      }
      catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Returns the creator assignment held by the native context. GetCreator, GetDesignOwner,
    /// GetDesignSupplier and GetClassificationOfficer all return
    /// CcDesignPersonAndOrganizationAssignment, so the method called is the only way to tell which
    /// assignment comes back.
    /// </summary>
    public virtual StepAP203.CcDesignPersonAndOrganizationAssignment GetCreator() {
      try {
        var __ret = OpenCascade.Handle.Create(STEPConstruct_AP203Context_GetCreator_19(this.handle)) as StepAP203.CcDesignPersonAndOrganizationAssignment;
        return __ret;
      }
      catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      }
      catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Design owner assignment, reached through its own entry point. It uses the same
    /// create-then-cast path and gives null on a type mismatch.
    /// </summary>
    public virtual StepAP203.CcDesignPersonAndOrganizationAssignment GetDesignOwner() {
      try {
        var __ret = OpenCascade.Handle.Create(STEPConstruct_AP203Context_GetDesignOwner_20(this.handle)) as StepAP203.CcDesignPersonAndOrganizationAssignment;
        return __ret;
      }
      catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      }
      catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Design supplier assignment, by the same path as GetDesignOwner.
    /// </summary>
    public virtual StepAP203.CcDesignPersonAndOrganizationAssignment GetDesignSupplier() {
      try {
        var __ret = OpenCascade.Handle.Create(STEPConstruct_AP203Context_GetDesignSupplier_21(this.handle)) as StepAP203.CcDesignPersonAndOrganizationAssignment;
        return __ret;
      }
      catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      }
      catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Classification officer assignment, by the same path as the other person-and-organization
    /// getters.
    /// </summary>
    public virtual StepAP203.CcDesignPersonAndOrganizationAssignment GetClassificationOfficer() {
      try {
        var __ret = OpenCascade.Handle.Create(STEPConstruct_AP203Context_GetClassificationOfficer_22(this.handle)) as StepAP203.CcDesignPersonAndOrganizationAssignment;
        return __ret;
      }
      catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      }
      catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Returns the security classification as a CcDesignSecurityClassification. It is the only
    /// getter here with that type.
    /// </summary>
    public virtual StepAP203.CcDesignSecurityClassification GetSecurity() {
      try {
        var __ret = OpenCascade.Handle.Create(STEPConstruct_AP203Context_GetSecurity_23(this.handle)) as StepAP203.CcDesignSecurityClassification;
        return __ret;
      }
      catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      }
      catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Creation date assignment, typed CcDesignDateAndTimeAssignment. That type is shared with
    /// GetClassificationDate, so only the entry point separates the two.
    /// </summary>
    public virtual StepAP203.CcDesignDateAndTimeAssignment GetCreationDate() {
      try {
        var __ret = OpenCascade.Handle.Create(STEPConstruct_AP203Context_GetCreationDate_24(this.handle)) as StepAP203.CcDesignDateAndTimeAssignment;
        return __ret;
      }
      catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      }
      catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Same type and path as GetCreationDate, reaching the classification-date export.
    /// </summary>
    public virtual StepAP203.CcDesignDateAndTimeAssignment GetClassificationDate() {
      try {
        var __ret = OpenCascade.Handle.Create(STEPConstruct_AP203Context_GetClassificationDate_25(this.handle)) as StepAP203.CcDesignDateAndTimeAssignment;
        return __ret;
      }
      catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      }
      catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Returns the approval assignment as a StepAP203.CcDesignApproval. Compare DefaultApproval,
    /// which returns a StepBasic.Approval from a different entry point.
    /// </summary>
    public virtual StepAP203.CcDesignApproval GetApproval() {
      try {
        var __ret = OpenCascade.Handle.Create(STEPConstruct_AP203Context_GetApproval_26(this.handle)) as StepAP203.CcDesignApproval;
        return __ret;
      }
      catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      }
      catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Returns the approver link as a StepBasic.ApprovalPersonOrganization. The as cast gives null
    /// for any other wrapper type.
    /// </summary>
    public virtual StepBasic.ApprovalPersonOrganization GetApprover() {
      try {
        var __ret = OpenCascade.Handle.Create(STEPConstruct_AP203Context_GetApprover_27(this.handle)) as StepBasic.ApprovalPersonOrganization;
        return __ret;
      }
      catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      }
      catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Returns the approval date and time as a StepBasic.ApprovalDateTime. This is a different type
    /// from the StepBasic.DateAndTime that DefaultDateAndTime returns.
    /// </summary>
    public virtual StepBasic.ApprovalDateTime GetApprovalDateTime() {
      try {
        var __ret = OpenCascade.Handle.Create(STEPConstruct_AP203Context_GetApprovalDateTime_28(this.handle)) as StepBasic.ApprovalDateTime;
        return __ret;
      }
      catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      }
      catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Returns the product category relationship through the same create-then-cast path. It is the
    /// last of the getters.
    /// </summary>
    public virtual StepBasic.ProductCategoryRelationship GetProductCategoryRelationship() {
      try {
        var __ret = OpenCascade.Handle.Create(STEPConstruct_AP203Context_GetProductCategoryRelationship_29(this.handle)) as StepBasic.ProductCategoryRelationship;
        return __ret;
      }
      catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      }
      catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Calls the native clear routine with only the context pointer. The managed handle field is
    /// not reset, so the wrapper still points at the same native object afterwards.
    /// </summary>
    public virtual void Clear() {
      try {
        STEPConstruct_AP203Context_Clear_30(this.handle);
      }
      catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      }
      catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Runs the native role initialisation. It takes no argument and returns nothing, so its
    /// results can be observed only through the Role accessors.
    /// </summary>
    public virtual void InitRoles() {
      try {
        STEPConstruct_AP203Context_InitRoles_31(this.handle);
      }
      catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      }
      catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Passes a next assembly usage occurrence to the native InitAssembly routine. Init(nauo)
    /// accepts the same type but calls a different export.
    /// </summary>
    public virtual void InitAssembly(StepRepr.NextAssemblyUsageOccurrence nauo) {
      try {
        STEPConstruct_AP203Context_InitAssembly_33(this.handle, nauo);
      }
      catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      }
      catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Runs the native security requisites step. Its outcome is visible only through getters such
    /// as GetSecurity or GetClassificationOfficer.
    /// </summary>
    public virtual void InitSecurityRequisites() {
      try {
        STEPConstruct_AP203Context_InitSecurityRequisites_34(this.handle);
      }
      catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      }
      catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Runs the native approval requisites step. It ends the class with the same two-catch
    /// translation used by every other wrapper method here.
    /// </summary>
    public virtual void InitApprovalRequisites() {
      try {
        STEPConstruct_AP203Context_InitApprovalRequisites_35(this.handle);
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
