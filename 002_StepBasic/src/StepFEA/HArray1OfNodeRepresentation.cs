/*
 * Wraps a native array object, made from a lower and an upper index, in a managed handle and
 * forwards each public call to an export of OCasToDotNet.dll. The public constructor sets the
 * inherited handle from the native create call, and the internal constructor adopts a pointer
 * produced elsewhere. Length, Lower and Upper ask the native object directly. Array1 and
 * ChangeArray1 turn the pointers they receive into managed wrappers through
 * OpenCascade.Handle.Create. Native SEHException and AccessViolationException are rethrown as
 * OpenCascade.Exception, and other exceptions reach the caller unchanged.
 */
namespace StepFEA {
  using System;
  using System.Runtime.InteropServices;

  [OpenCascade.ClassId(2157)]
  [System.Security.SuppressUnmanagedCodeSecurity]
  public class HArray1OfNodeRepresentation : OpenCascade.Handle {
    /// <summary>
    /// The export name and StdCall must match the native library exactly. A mismatch shows up only
    /// when the call is first made.
    /// </summary>
    [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern IntPtr StepFEA_HArray1OfNodeRepresentation_Create_0(int Low, int Up);

    [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern int StepFEA_HArray1OfNodeRepresentation_Length_3(IntPtr handle);

    [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern int StepFEA_HArray1OfNodeRepresentation_Lower_4(IntPtr handle);

    [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern int StepFEA_HArray1OfNodeRepresentation_Upper_5(IntPtr handle);

    [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern IntPtr StepFEA_HArray1OfNodeRepresentation_Array1_9(IntPtr handle);

    [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern IntPtr StepFEA_HArray1OfNodeRepresentation_ChangeArray1_10(IntPtr handle);

    /// <summary>
    /// Adopts the given pointer without creating a native object. A zero pointer is stored as is.
    /// </summary>
    internal HArray1OfNodeRepresentation(IntPtr h) : base(h) {}



    /// <summary>
    /// Low and Up reach native code without any managed comparison, so a pair such as Low 3, Up 2
    /// is handled, or refused, there alone.
    /// </summary>
    public HArray1OfNodeRepresentation(int Low, int Up) : base(IntPtr.Zero) {
      try {
        // The base starts from a zero pointer, and only this assignment gives the wrapper a native
        // object. If the call throws, no wrapper is returned.
        handle = StepFEA_HArray1OfNodeRepresentation_Create_0(Low, Up);
      }
      catch (System.Runtime.InteropServices.SEHException) {
        // The caught exception is not handed to the new exception, so its details are dropped at
        // this point.
        throw new OpenCascade.Exception();
      }
      catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    public virtual int Length() {
      try {
        // Asked of the native object on every call, with no managed copy, so it always reflects
        // the native array.
        int ret_val = StepFEA_HArray1OfNodeRepresentation_Length_3((IntPtr)this.handle);
        return ret_val;
      }
      catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      }
      catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    public virtual int Lower() {
      try {
        // Comes straight from the native object, like Length and Upper.
        int ret_val = StepFEA_HArray1OfNodeRepresentation_Lower_4((IntPtr)this.handle);
        return ret_val;
      }
      catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      }
      catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    public virtual int Upper() {
      try {
        int ret_val = StepFEA_HArray1OfNodeRepresentation_Upper_5((IntPtr)this.handle);
        return ret_val;
      }
      catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      }
      catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    public virtual StepFEA.Array1OfNodeRepresentation Array1() {
      try {
        // The as cast returns null when Handle.Create builds a wrapper that is not an
        // Array1OfNodeRepresentation, so a null result is possible.
        StepFEA.Array1OfNodeRepresentation ret_val = OpenCascade.Handle.Create(StepFEA_HArray1OfNodeRepresentation_Array1_9((IntPtr)this.handle)) as StepFEA.Array1OfNodeRepresentation;
        return ret_val;
      }
      catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      }
      catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    public virtual StepFEA.Array1OfNodeRepresentation ChangeArray1() {
      try {
        // Same wrapping and null behaviour as Array1, through a different native export.
        StepFEA.Array1OfNodeRepresentation ret_val = OpenCascade.Handle.Create(StepFEA_HArray1OfNodeRepresentation_ChangeArray1_10((IntPtr)this.handle)) as StepFEA.Array1OfNodeRepresentation;
        return ret_val;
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
