/*
 * Wraps a native datum-reference object from OCasToDotNet.dll that holds an integer precedence and
 * a referenced Datum. The object's handle is passed to every static extern call. The public
 * constructor creates the native object, and Init then sets both values in one call, while the
 * getters and setters read or change one value each. Each wrapper turns an SEHException into a
 * plain OpenCascade.Exception and an AccessViolationException into one that carries a message.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
namespace StepDimTol {
[OpenCascade.ClassId(2078)]
[SuppressUnmanagedCodeSecurity]
public class DatumReference : MMgt.TShared {
  /// <summary>
  /// Each entry point is bound by exact name and uses StdCall, so these declarations must match the
  /// native export names and calling convention.
  /// </summary>
  [DllImport("OCasToDotNet.dll", EntryPoint = "StepDimTol_DatumReference_Create_0", CallingConvention = CallingConvention.StdCall)]
  [SuppressUnmanagedCodeSecurity]
  static extern IntPtr StepDimTol_DatumReference_Create_0();
  [DllImport("OCasToDotNet.dll", EntryPoint = "StepDimTol_DatumReference_Init_1", CallingConvention = CallingConvention.StdCall)]
  [SuppressUnmanagedCodeSecurity]
  static extern void StepDimTol_DatumReference_Init_1(IntPtr handle, int aPrecedence, IntPtr aReferencedDatum);
  [DllImport("OCasToDotNet.dll", EntryPoint = "StepDimTol_DatumReference_Precedence_2", CallingConvention = CallingConvention.StdCall)]
  [SuppressUnmanagedCodeSecurity]
  static extern int StepDimTol_DatumReference_Precedence_2(IntPtr handle);
  [DllImport("OCasToDotNet.dll", EntryPoint = "StepDimTol_DatumReference_SetPrecedence_3", CallingConvention = CallingConvention.StdCall)]
  [SuppressUnmanagedCodeSecurity]
  static extern void StepDimTol_DatumReference_SetPrecedence_3(IntPtr handle, int Precedence);
  [DllImport("OCasToDotNet.dll", EntryPoint = "StepDimTol_DatumReference_ReferencedDatum_4", CallingConvention = CallingConvention.StdCall)]
  [SuppressUnmanagedCodeSecurity]
  static extern IntPtr StepDimTol_DatumReference_ReferencedDatum_4(IntPtr handle);
  [DllImport("OCasToDotNet.dll", EntryPoint = "StepDimTol_DatumReference_SetReferencedDatum_5", CallingConvention = CallingConvention.StdCall)]
  [SuppressUnmanagedCodeSecurity]
  static extern void StepDimTol_DatumReference_SetReferencedDatum_5(IntPtr handle, IntPtr ReferencedDatum);
  /// <summary>
  /// Adopts an existing native pointer without creating a new object; it is internal, so only code
  /// in this assembly can wrap such pointers.
  /// </summary>
  internal DatumReference(IntPtr h) : base(h) {
  }
  
  /// <summary>
  /// Starts the base with IntPtr.Zero, then replaces handle with the pointer returned by the native
  /// create call.
  /// </summary>
  public DatumReference() : base(IntPtr.Zero) {
    try{
      handle = StepDimTol_DatumReference_Create_0();
    } catch(SEHException) {
      throw new OpenCascade.Exception();
    } catch(AccessViolationException) {
      throw new OpenCascade.Exception("Access violation in OpenCascade");
    }
  }
  /// <summary>
  /// Sets precedence and the referenced datum in one native call; the Datum reaches native code
  /// through its explicit IntPtr conversion.
  /// </summary>
  public virtual void Init (int aPrecedence, Datum aReferencedDatum) {
    try{
       StepDimTol_DatumReference_Init_1(handle, aPrecedence, (IntPtr)aReferencedDatum);
    } catch(SEHException) {
      throw new OpenCascade.Exception();
    } catch(AccessViolationException) {
      throw new OpenCascade.Exception("Access violation in OpenCascade");
    }
  }
  /// <summary>
  /// Reads the precedence stored in the native object.
  /// </summary>
  public virtual int Precedence () {
    try{
       int __retVal = StepDimTol_DatumReference_Precedence_2(handle);
      return __retVal;
    } catch(SEHException) {
      throw new OpenCascade.Exception();
    } catch(AccessViolationException) {
      throw new OpenCascade.Exception("Access violation in OpenCascade");
    }
  }
  public virtual void SetPrecedence (int Precedence) {
    try{
       StepDimTol_DatumReference_SetPrecedence_3(handle, Precedence);
    } catch(SEHException) {
      throw new OpenCascade.Exception();
    } catch(AccessViolationException) {
      throw new OpenCascade.Exception("Access violation in OpenCascade");
    }
  }
  public virtual Datum ReferencedDatum () {
    try{
       // Builds a managed wrapper for the returned pointer with OpenCascade.Handle.Create; the
       // as-cast yields null if that wrapper is not a Datum.
       Datum __retVal = (object)OpenCascade.Handle.Create(StepDimTol_DatumReference_ReferencedDatum_4(handle)) as Datum;
      return __retVal;
    } catch(SEHException) {
      throw new OpenCascade.Exception();
    } catch(AccessViolationException) {
      throw new OpenCascade.Exception("Access violation in OpenCascade");
    }
  }
  public virtual void SetReferencedDatum (Datum ReferencedDatum) {
    try{
       // Replaces only the referenced datum and leaves the precedence unchanged.
       StepDimTol_DatumReference_SetReferencedDatum_5(handle, (IntPtr)ReferencedDatum);
    } catch(SEHException) {
      throw new OpenCascade.Exception();
    } catch(AccessViolationException) {
      throw new OpenCascade.Exception("Access violation in OpenCascade");
    }
  }
}
}
