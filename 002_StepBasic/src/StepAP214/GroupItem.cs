/*
 * Wraps a native select type that has one typed accessor, which returns a geometric representation
 * item. The public constructor creates the native object and keeps its pointer in handle. CaseNum
 * and GeometricRepresentationItem pass that pointer to OCasToDotNet exports and turn native faults
 * into OpenCascade.Exception. Unlike DateAndTimeItem, it derives directly from
 * StepData.SelectType.
 */
namespace StepAP214
{
using System;
using System.Runtime.InteropServices;
using Standard;



[OpenCascade.ClassId(1851)]
[System.Security.SuppressUnmanagedCodeSecurity]
public class GroupItem : StepData.SelectType {

  [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall), System.Security.SuppressUnmanagedCodeSecurity]
  private static extern IntPtr StepAP214_GroupItem_Create_0();
[DllImport("OCasToDotNet", CallingConvention=CallingConvention.StdCall), System.Security.SuppressUnmanagedCodeSecurity]
private static extern Int32 StepAP214_GroupItem_CaseNum_1(IntPtr handle, IntPtr ent) ;
[DllImport("OCasToDotNet", CallingConvention=CallingConvention.StdCall), System.Security.SuppressUnmanagedCodeSecurity]
private static extern IntPtr StepAP214_GroupItem_GeometricRepresentationItem_2(IntPtr handle) ;

internal GroupItem(IntPtr h) : base(h) {}

  /// <summary>
  /// IntPtr.Zero routes to the base pointer constructor, which avoids creating a base native object
  /// before this object's own create call.
  /// </summary>
  public GroupItem() : base(System.IntPtr.Zero) { 
try {
        handle = StepAP214_GroupItem_Create_0();
    } 
catch(System.Runtime.InteropServices.SEHException) {throw new OpenCascade.Exception();}
catch(System.AccessViolationException) {throw new OpenCascade.Exception("Access violation in OpenCascade");}

  }

#region Method from GroupItem
public virtual Int32 CaseNum(Standard.Transient ent) {
try {
        // Returns the native integer for ent unchanged. ent is converted to the pointer the export
        // expects.
        Int32 retVal = StepAP214_GroupItem_CaseNum_1(handle, (OpenCascade.Handle) ent);
        return retVal;
    } 
catch(System.Runtime.InteropServices.SEHException) {throw new OpenCascade.Exception();}
catch(System.AccessViolationException) {throw new OpenCascade.Exception("Access violation in OpenCascade");}
}

#endregion

#region Method from GroupItem
public virtual StepGeom.GeometricRepresentationItem GeometricRepresentationItem() {
try {
        // A pointer that wraps to something other than StepGeom.GeometricRepresentationItem gives
        // null because of the as cast.
        StepGeom.GeometricRepresentationItem retVal = OpenCascade.Handle.Create(StepAP214_GroupItem_GeometricRepresentationItem_2(handle)) as StepGeom.GeometricRepresentationItem;
        return retVal;
    } 
catch(System.Runtime.InteropServices.SEHException) {throw new OpenCascade.Exception();}
catch(System.AccessViolationException) {throw new OpenCascade.Exception("Access violation in OpenCascade");}
}

#endregion
}
}
