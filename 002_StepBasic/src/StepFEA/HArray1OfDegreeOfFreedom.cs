/*
 * Wraps a native array object, built from a lower and an upper index, in a managed handle and
 * passes each public call to a matching export of OCasToDotNet.dll. The public constructor fills
 * the inherited handle from the native create call, and the internal constructor takes a pointer
 * made elsewhere. Every method passes that pointer as its first argument. An SEHException or
 * AccessViolationException from native code is rethrown as OpenCascade.Exception, and any other
 * exception passes through unchanged. Array1 and ChangeArray1 wrap the pointer they get back with
 * OpenCascade.Handle.Create.
 */
namespace StepFEA {
  using System;
  using System.Runtime.InteropServices;

  [OpenCascade.ClassId(2167)]
  [System.Security.SuppressUnmanagedCodeSecurity]
  public class HArray1OfDegreeOfFreedom : OpenCascade.Handle {
    /// <summary>
    /// Each import binds by exact export name with StdCall, so a renamed export or another calling
    /// convention on the native side fails only at run time, not at compile time.
    /// </summary>
    [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern IntPtr StepFEA_HArray1OfDegreeOfFreedom_Create_0(int Low, int Up);

    [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern int StepFEA_HArray1OfDegreeOfFreedom_Length_3(IntPtr handle);

    [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern int StepFEA_HArray1OfDegreeOfFreedom_Lower_4(IntPtr handle);

    [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern int StepFEA_HArray1OfDegreeOfFreedom_Upper_5(IntPtr handle);

    [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern IntPtr StepFEA_HArray1OfDegreeOfFreedom_Array1_9(IntPtr handle);

    [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern IntPtr StepFEA_HArray1OfDegreeOfFreedom_ChangeArray1_10(IntPtr handle);

    /// <summary>
    /// Takes an existing native pointer as it is, zero included, without creating a new native
    /// object.
    /// </summary>
    internal HArray1OfDegreeOfFreedom(IntPtr h) : base(h) {}



    /// <summary>
    /// Low and Up go to native code unchanged, and no managed check compares them, so the native
    /// side alone decides what a range such as Low 1, Up 0 produces.
    /// </summary>
    public HArray1OfDegreeOfFreedom(int Low, int Up) : base(IntPtr.Zero) {
      try {
        // The base got a zero pointer, and this assignment is what makes the handle usable. If the
        // create call throws, the constructor throws too and no wrapper reaches the caller.
        handle = StepFEA_HArray1OfDegreeOfFreedom_Create_0(Low, Up);
      }
      catch (System.Runtime.InteropServices.SEHException) {
        // The caught exception is not passed to the new one, so its native details stop here.
        throw new OpenCascade.Exception();
      }
      catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    public virtual int Length() {
      try {
        // The count is read from the native object on every call. Nothing is cached in managed
        // code.
        int ret_val = StepFEA_HArray1OfDegreeOfFreedom_Length_3((IntPtr)this.handle);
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
        // Like Length, this comes from the native object each time rather than from a field kept
        // here.
        int ret_val = StepFEA_HArray1OfDegreeOfFreedom_Lower_4((IntPtr)this.handle);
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
        int ret_val = StepFEA_HArray1OfDegreeOfFreedom_Upper_5((IntPtr)this.handle);
        return ret_val;
      }
      catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      }
      catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    public virtual StepFEA.Array1OfDegreeOfFreedom Array1() {
      try {
        // Handle.Create wraps the returned pointer. The as cast turns a wrapper of any other type
        // into null instead of throwing, so callers can get null.
        StepFEA.Array1OfDegreeOfFreedom ret_val = OpenCascade.Handle.Create(StepFEA_HArray1OfDegreeOfFreedom_Array1_9((IntPtr)this.handle)) as StepFEA.Array1OfDegreeOfFreedom;
        return ret_val;
      }
      catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      }
      catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    public virtual StepFEA.Array1OfDegreeOfFreedom ChangeArray1() {
      try {
        // Uses the same wrapping and the same null rule as Array1, but through a separate native
        // export.
        StepFEA.Array1OfDegreeOfFreedom ret_val = OpenCascade.Handle.Create(StepFEA_HArray1OfDegreeOfFreedom_ChangeArray1_10((IntPtr)this.handle)) as StepFEA.Array1OfDegreeOfFreedom;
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
