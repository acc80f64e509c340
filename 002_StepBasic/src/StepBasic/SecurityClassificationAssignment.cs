/*
 * Wraps a native assignment of a SecurityClassification. Init and
 * SetAssignedSecurityClassification send the classification's native pointer, and
 * AssignedSecurityClassification wraps what comes back. The class has no public constructor, so
 * outside this assembly an instance only comes from an existing native pointer.
 */
namespace StepBasic
{
using System;
using System.Runtime.InteropServices;
using Standard;



[OpenCascade.ClassId(1992)]
[System.Security.SuppressUnmanagedCodeSecurity]
public class SecurityClassificationAssignment : MMgt.TShared {

  /// <summary>
  /// There is no Create export here, which matches the absence of a public constructor.
  /// </summary>
  [DllImport("OCasToDotNet", CallingConvention=CallingConvention.StdCall), System.Security.SuppressUnmanagedCodeSecurity]
private static extern void StepBasic_SecurityClassificationAssignment_Init_0(IntPtr handle, IntPtr aAssignedSecurityClassification) ;
[DllImport("OCasToDotNet", CallingConvention=CallingConvention.StdCall), System.Security.SuppressUnmanagedCodeSecurity]
private static extern void StepBasic_SecurityClassificationAssignment_SetAssignedSecurityClassification_1(IntPtr handle, IntPtr aAssignedSecurityClassification) ;
[DllImport("OCasToDotNet", CallingConvention=CallingConvention.StdCall), System.Security.SuppressUnmanagedCodeSecurity]
private static extern IntPtr StepBasic_SecurityClassificationAssignment_AssignedSecurityClassification_2(IntPtr handle) ;

/// <summary>
/// The only constructor. It wraps a pointer that already exists, and every method passes that
/// pointer as handle.
/// </summary>
internal SecurityClassificationAssignment(IntPtr h) : base(h) {}

#region Method from SecurityClassificationAssignment
/// <summary>
/// Forwards the classification's native pointer through the Init export. The argument list is the
/// same as in SetAssignedSecurityClassification.
/// </summary>
public virtual void Init(SecurityClassification aAssignedSecurityClassification) {
try {
        StepBasic_SecurityClassificationAssignment_Init_0(handle, (OpenCascade.Handle) aAssignedSecurityClassification);
        
    } 
catch(System.Runtime.InteropServices.SEHException) {throw new OpenCascade.Exception();}
catch(System.AccessViolationException) {throw new OpenCascade.Exception("Access violation in OpenCascade");}
}

#endregion

#region Method from SecurityClassificationAssignment
/// <summary>
/// Replaces the classification through a separate native export. Later reads reflect whatever the
/// native side stores.
/// </summary>
public virtual void SetAssignedSecurityClassification(SecurityClassification aAssignedSecurityClassification) {
try {
        StepBasic_SecurityClassificationAssignment_SetAssignedSecurityClassification_1(handle, (OpenCascade.Handle) aAssignedSecurityClassification);
        
    } 
catch(System.Runtime.InteropServices.SEHException) {throw new OpenCascade.Exception();}
catch(System.AccessViolationException) {throw new OpenCascade.Exception("Access violation in OpenCascade");}
}

#endregion

#region Method from SecurityClassificationAssignment
/// <summary>
/// The as cast yields null when the wrapper created from the native pointer is not a
/// SecurityClassification.
/// </summary>
public virtual SecurityClassification AssignedSecurityClassification() {
try {
        SecurityClassification retVal = OpenCascade.Handle.Create(StepBasic_SecurityClassificationAssignment_AssignedSecurityClassification_2(handle)) as SecurityClassification;
        return retVal;
    } 
catch(System.Runtime.InteropServices.SEHException) {throw new OpenCascade.Exception();}
catch(System.AccessViolationException) {throw new OpenCascade.Exception("Access violation in OpenCascade");}
}

#endregion
}
}
