/*
 * Links a native assignment object to a Group. Init and SetAssignedGroup each send a Group's
 * native pointer, and AssignedGroup wraps whatever pointer the native side returns. The public
 * constructor creates the native object first, and all three methods depend on the pointer it
 * stores in handle. Native faults are turned into OpenCascade.Exception.
 */
namespace StepBasic
{
using System;
using System.Runtime.InteropServices;
using Standard;


[System.Security.SuppressUnmanagedCodeSecurity]
[OpenCascade.ClassId(1942)]
public class GroupAssignment : MMgt.TShared {

  [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall), System.Security.SuppressUnmanagedCodeSecurity]
  private static extern IntPtr StepBasic_GroupAssignment_Create_0();
[DllImport("OCasToDotNet", CallingConvention=CallingConvention.StdCall), System.Security.SuppressUnmanagedCodeSecurity]
private static extern void StepBasic_GroupAssignment_Init_1(IntPtr handle, IntPtr aAssignedGroup) ;
[DllImport("OCasToDotNet", CallingConvention=CallingConvention.StdCall), System.Security.SuppressUnmanagedCodeSecurity]
private static extern IntPtr StepBasic_GroupAssignment_AssignedGroup_2(IntPtr handle) ;
[DllImport("OCasToDotNet", CallingConvention=CallingConvention.StdCall), System.Security.SuppressUnmanagedCodeSecurity]
private static extern void StepBasic_GroupAssignment_SetAssignedGroup_3(IntPtr handle, IntPtr AssignedGroup) ;

internal GroupAssignment(IntPtr h) : base(h) {}

  /// <summary>
  /// IntPtr.Zero selects the base pointer constructor, so only the native create call below
  /// produces an object.
  /// </summary>
  public GroupAssignment() : base(System.IntPtr.Zero) { 
try {
        handle = StepBasic_GroupAssignment_Create_0();
    } 
catch(System.Runtime.InteropServices.SEHException) {throw new OpenCascade.Exception();}
catch(System.AccessViolationException) {throw new OpenCascade.Exception("Access violation in OpenCascade");}

  }

#region Method from GroupAssignment
/// <summary>
/// Converts the Group to its native pointer and calls the native Init. The call shape matches
/// SetAssignedGroup and differs only in the export used.
/// </summary>
public virtual void Init(Group aAssignedGroup) {
try {
        StepBasic_GroupAssignment_Init_1(handle, (OpenCascade.Handle) aAssignedGroup);
        
    } 
catch(System.Runtime.InteropServices.SEHException) {throw new OpenCascade.Exception();}
catch(System.AccessViolationException) {throw new OpenCascade.Exception("Access violation in OpenCascade");}
}

#endregion

#region Method from GroupAssignment
/// <summary>
/// Reads the group back through OpenCascade.Handle.Create. The as cast returns null if the wrapper
/// is not a Group.
/// </summary>
public virtual Group AssignedGroup() {
try {
        Group retVal = OpenCascade.Handle.Create(StepBasic_GroupAssignment_AssignedGroup_2(handle)) as Group;
        return retVal;
    } 
catch(System.Runtime.InteropServices.SEHException) {throw new OpenCascade.Exception();}
catch(System.AccessViolationException) {throw new OpenCascade.Exception("Access violation in OpenCascade");}
}

#endregion

#region Method from GroupAssignment
/// <summary>
/// Each call passes the Group to a native export, so a later AssignedGroup reads whatever the
/// native side now holds.
/// </summary>
public virtual void SetAssignedGroup(Group AssignedGroup) {
try {
        StepBasic_GroupAssignment_SetAssignedGroup_3(handle, (OpenCascade.Handle) AssignedGroup);
        
    } 
catch(System.Runtime.InteropServices.SEHException) {throw new OpenCascade.Exception();}
catch(System.AccessViolationException) {throw new OpenCascade.Exception("Access violation in OpenCascade");}
}

#endregion
}
}
