/*
 * Keeps an identifier string on a native object. Init and SetId both send an HAsciiString to the
 * native side, and Id reads it back as a managed wrapper. Every call passes handle, so each one
 * relies on the pointer set by the public constructor or supplied to the internal one.
 */
namespace StepBasic
{
using System;
using System.Runtime.InteropServices;
using Standard;

[OpenCascade.ClassId(1934)]
[System.Security.SuppressUnmanagedCodeSecurity]
public class Effectivity : MMgt.TShared {

  [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall), System.Security.SuppressUnmanagedCodeSecurity]
  private static extern IntPtr StepBasic_Effectivity_Create_0();
[DllImport("OCasToDotNet", CallingConvention=CallingConvention.StdCall), System.Security.SuppressUnmanagedCodeSecurity]
private static extern void StepBasic_Effectivity_Init_1(IntPtr handle, IntPtr aid) ;
[DllImport("OCasToDotNet", CallingConvention=CallingConvention.StdCall), System.Security.SuppressUnmanagedCodeSecurity]
private static extern IntPtr StepBasic_Effectivity_Id_2(IntPtr handle) ;
[DllImport("OCasToDotNet", CallingConvention=CallingConvention.StdCall), System.Security.SuppressUnmanagedCodeSecurity]
private static extern void StepBasic_Effectivity_SetId_3(IntPtr handle, IntPtr aid) ;

internal Effectivity(IntPtr h) : base(h) {}

  /// <summary>
  /// Binding to the base pointer constructor with IntPtr.Zero keeps MMgt.TShared from making a
  /// native object, and handle then receives this class's own native object.
  /// </summary>
  public Effectivity() : base(System.IntPtr.Zero) { 
try {
        handle = StepBasic_Effectivity_Create_0();
    } 
catch(System.Runtime.InteropServices.SEHException) {throw new OpenCascade.Exception();}
catch(System.AccessViolationException) {throw new OpenCascade.Exception("Access violation in OpenCascade");}

  }

#region Method from Effectivity
/// <summary>
/// Init and SetId take the same argument and both forward it. They differ only in which native
/// export they call.
/// </summary>
public virtual void Init(TCollection.HAsciiString aid) {
try {
        StepBasic_Effectivity_Init_1(handle, (OpenCascade.Handle) aid);
        
    } 
catch(System.Runtime.InteropServices.SEHException) {throw new OpenCascade.Exception();}
catch(System.AccessViolationException) {throw new OpenCascade.Exception("Access violation in OpenCascade");}
}

#endregion

#region Method from Effectivity
/// <summary>
/// The returned pointer is wrapped by OpenCascade.Handle.Create. The as cast gives null when the
/// result is not an HAsciiString.
/// </summary>
public virtual TCollection.HAsciiString Id() {
try {
        TCollection.HAsciiString retVal = OpenCascade.Handle.Create(StepBasic_Effectivity_Id_2(handle)) as TCollection.HAsciiString;
        return retVal;
    } 
catch(System.Runtime.InteropServices.SEHException) {throw new OpenCascade.Exception();}
catch(System.AccessViolationException) {throw new OpenCascade.Exception("Access violation in OpenCascade");}
}

#endregion

#region Method from Effectivity
/// <summary>
/// The string is passed as a native pointer, so the native object refers to the caller's
/// HAsciiString.
/// </summary>
public virtual void SetId(TCollection.HAsciiString aid) {
try {
        StepBasic_Effectivity_SetId_3(handle, (OpenCascade.Handle) aid);
        
    } 
catch(System.Runtime.InteropServices.SEHException) {throw new OpenCascade.Exception();}
catch(System.AccessViolationException) {throw new OpenCascade.Exception("Access violation in OpenCascade");}
}

#endregion
}
}
