/*
 * Exposes a native STEP select type to .NET through P/Invoke. Each public member passes the
 * wrapper's handle to a StdCall export of the OCasToDotNet library and returns what that export
 * gives back. The parameterless constructor creates the native object and stores its pointer in
 * handle, and every later call passes that pointer first. Accessors wrap the returned pointer with
 * OpenCascade.Handle.Create and cast it with as, so a wrapper of some other type comes back as
 * null. Native SEH faults and access violations reach callers as OpenCascade.Exception.
 */
namespace StepAP214
{
using System;
using System.Runtime.InteropServices;
using Standard;




[OpenCascade.ClassId(1845)]
[System.Security.SuppressUnmanagedCodeSecurity]
public class DateAndTimeItem : ApprovalItem {

  /// <summary>
  /// Each native entry point takes the native object pointer first, and each one is used by exactly
  /// one public member below.
  /// </summary>
  [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall), System.Security.SuppressUnmanagedCodeSecurity]
  private static extern IntPtr StepAP214_DateAndTimeItem_Create_0();
[DllImport("OCasToDotNet", CallingConvention=CallingConvention.StdCall), System.Security.SuppressUnmanagedCodeSecurity]
private static extern Int32 StepAP214_DateAndTimeItem_CaseNum_1(IntPtr handle, IntPtr ent) ;
[DllImport("OCasToDotNet", CallingConvention=CallingConvention.StdCall), System.Security.SuppressUnmanagedCodeSecurity]
private static extern IntPtr StepAP214_DateAndTimeItem_ApprovalPersonOrganization_2(IntPtr handle) ;
[DllImport("OCasToDotNet", CallingConvention=CallingConvention.StdCall), System.Security.SuppressUnmanagedCodeSecurity]
private static extern IntPtr StepAP214_DateAndTimeItem_AppliedPersonAndOrganizationAssignment_3(IntPtr handle) ;
[DllImport("OCasToDotNet", CallingConvention=CallingConvention.StdCall), System.Security.SuppressUnmanagedCodeSecurity]
private static extern IntPtr StepAP214_DateAndTimeItem_AppliedOrganizationAssignment_4(IntPtr handle) ;
[DllImport("OCasToDotNet", CallingConvention=CallingConvention.StdCall), System.Security.SuppressUnmanagedCodeSecurity]
private static extern IntPtr StepAP214_DateAndTimeItem_Effectivity_5(IntPtr handle) ;

/// <summary>
/// Wraps a pointer that already exists instead of creating a native object, and hands it to the
/// base class as it is.
/// </summary>
internal DateAndTimeItem(IntPtr h) : base(h) {}

  /// <summary>
  /// Passing IntPtr.Zero selects the base class's pointer constructor, so the base creates no
  /// native object of its own. handle is set only after the native create call returns.
  /// </summary>
  public DateAndTimeItem() : base(System.IntPtr.Zero) { 
try {
        // If the native call faults, the SEHException or AccessViolationException is replaced by
        // OpenCascade.Exception, and only the access violation case carries a message.
        handle = StepAP214_DateAndTimeItem_Create_0();
    } 
catch(System.Runtime.InteropServices.SEHException) {throw new OpenCascade.Exception();}
catch(System.AccessViolationException) {throw new OpenCascade.Exception("Access violation in OpenCascade");}

  }

#region Method from DateAndTimeItem
/// <summary>
/// Sends ent's native pointer to the native CaseNum and returns the integer unchanged. No managed
/// check is made on ent before the call.
/// </summary>
public virtual Int32 CaseNum(Standard.Transient ent) {
try {
        Int32 retVal = StepAP214_DateAndTimeItem_CaseNum_1(handle, (OpenCascade.Handle) ent);
        return retVal;
    } 
catch(System.Runtime.InteropServices.SEHException) {throw new OpenCascade.Exception();}
catch(System.AccessViolationException) {throw new OpenCascade.Exception("Access violation in OpenCascade");}
}

#endregion

#region Method from DateAndTimeItem
/// <summary>
/// Wraps the pointer the native object returns. The as cast yields null when the created wrapper is
/// not a StepBasic.ApprovalPersonOrganization.
/// </summary>
public virtual StepBasic.ApprovalPersonOrganization ApprovalPersonOrganization() {
try {
        StepBasic.ApprovalPersonOrganization retVal = OpenCascade.Handle.Create(StepAP214_DateAndTimeItem_ApprovalPersonOrganization_2(handle)) as StepBasic.ApprovalPersonOrganization;
        return retVal;
    } 
catch(System.Runtime.InteropServices.SEHException) {throw new OpenCascade.Exception();}
catch(System.AccessViolationException) {throw new OpenCascade.Exception("Access violation in OpenCascade");}
}

#endregion

#region Method from DateAndTimeItem
/// <summary>
/// Uses the same wrap-and-cast path, but the expected type is this namespace's
/// AppliedPersonAndOrganizationAssignment.
/// </summary>
public virtual AppliedPersonAndOrganizationAssignment AppliedPersonAndOrganizationAssignment() {
try {
        AppliedPersonAndOrganizationAssignment retVal = OpenCascade.Handle.Create(StepAP214_DateAndTimeItem_AppliedPersonAndOrganizationAssignment_3(handle)) as AppliedPersonAndOrganizationAssignment;
        return retVal;
    } 
catch(System.Runtime.InteropServices.SEHException) {throw new OpenCascade.Exception();}
catch(System.AccessViolationException) {throw new OpenCascade.Exception("Access violation in OpenCascade");}
}

#endregion

#region Method from DateAndTimeItem
public virtual AppliedOrganizationAssignment AppliedOrganizationAssignment() {
try {
        AppliedOrganizationAssignment retVal = OpenCascade.Handle.Create(StepAP214_DateAndTimeItem_AppliedOrganizationAssignment_4(handle)) as AppliedOrganizationAssignment;
        return retVal;
    } 
catch(System.Runtime.InteropServices.SEHException) {throw new OpenCascade.Exception();}
catch(System.AccessViolationException) {throw new OpenCascade.Exception("Access violation in OpenCascade");}
}

#endregion

#region Method from DateAndTimeItem
/// <summary>
/// The result type is StepBasic.Effectivity, the wrapper declared in Effectivity.cs, so its Id and
/// SetId can be used on the returned object.
/// </summary>
public virtual StepBasic.Effectivity Effectivity() {
try {
        StepBasic.Effectivity retVal = OpenCascade.Handle.Create(StepAP214_DateAndTimeItem_Effectivity_5(handle)) as StepBasic.Effectivity;
        return retVal;
    } 
catch(System.Runtime.InteropServices.SEHException) {throw new OpenCascade.Exception();}
catch(System.AccessViolationException) {throw new OpenCascade.Exception("Access violation in OpenCascade");}
}

#endregion
}
}
