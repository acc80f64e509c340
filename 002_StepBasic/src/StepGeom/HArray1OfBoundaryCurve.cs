/*
 * Wraps a native array object, created from a lower and an upper index, in a managed handle and
 * forwards each public call to an export of OCasToDotNet.dll. The public constructor fills the
 * inherited handle from the native create call, and the internal one adopts a pointer supplied by
 * other code. Length, Lower and Upper query the native object directly. Array1 and ChangeArray1
 * wrap the pointers they receive through OpenCascade.Handle.Create. Native SEHException and
 * AccessViolationException are rethrown as OpenCascade.Exception, and every other exception goes
 * to the caller unchanged.
 */
namespace StepGeom {
  using System;
  using System.Runtime.InteropServices;

  [System.Security.SuppressUnmanagedCodeSecurity]
  [OpenCascade.ClassId(2247)]
  public class HArray1OfBoundaryCurve : OpenCascade.Handle {
    /// <summary>
    /// The export names and StdCall must agree with the native library, and a mismatch is found
    /// only when the call runs.
    /// </summary>
    [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern IntPtr StepGeom_HArray1OfBoundaryCurve_Create_0(int Low, int Up);

    [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern int StepGeom_HArray1OfBoundaryCurve_Length_3(IntPtr handle);

    [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern int StepGeom_HArray1OfBoundaryCurve_Lower_4(IntPtr handle);

    [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern int StepGeom_HArray1OfBoundaryCurve_Upper_5(IntPtr handle);

    [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern IntPtr StepGeom_HArray1OfBoundaryCurve_Array1_9(IntPtr handle);

    [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern IntPtr StepGeom_HArray1OfBoundaryCurve_ChangeArray1_10(IntPtr handle);

    /// <summary>
    /// Keeps the given pointer, zero included, and creates nothing new.
    /// </summary>
    internal HArray1OfBoundaryCurve(IntPtr h) : base(h) {}



    /// <summary>
    /// Low and Up are forwarded unchecked, so the native side alone decides the outcome for a pair
    /// such as Low 5, Up 4.
    /// </summary>
    public HArray1OfBoundaryCurve(int Low, int Up) : base(IntPtr.Zero) {
      try {
        // The base holds a zero pointer until this assignment. If the create call throws, the
        // constructor throws and the caller gets no wrapper.
        handle = StepGeom_HArray1OfBoundaryCurve_Create_0(Low, Up);
      }
      catch (System.Runtime.InteropServices.SEHException) {
        // The caught exception is not passed into the new one, so its native details are lost
        // here.
        throw new OpenCascade.Exception();
      }
      catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    public virtual int Length() {
      try {
        // Queried from the native object on each call, with nothing kept in managed fields.
        int ret_val = StepGeom_HArray1OfBoundaryCurve_Length_3((IntPtr)this.handle);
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
        // Comes from the native object every time, like Length and Upper.
        int ret_val = StepGeom_HArray1OfBoundaryCurve_Lower_4((IntPtr)this.handle);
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
        int ret_val = StepGeom_HArray1OfBoundaryCurve_Upper_5((IntPtr)this.handle);
        return ret_val;
      }
      catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      }
      catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    public virtual StepGeom.Array1OfBoundaryCurve Array1() {
      try {
        // Handle.Create wraps the returned pointer, and the as cast turns a wrapper of another
        // type into null, so a null result must be handled.
        StepGeom.Array1OfBoundaryCurve ret_val = OpenCascade.Handle.Create(StepGeom_HArray1OfBoundaryCurve_Array1_9((IntPtr)this.handle)) as StepGeom.Array1OfBoundaryCurve;
        return ret_val;
      }
      catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      }
      catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    public virtual StepGeom.Array1OfBoundaryCurve ChangeArray1() {
      try {
        // Behaves like Array1, null case included, but calls a different native export.
        StepGeom.Array1OfBoundaryCurve ret_val = OpenCascade.Handle.Create(StepGeom_HArray1OfBoundaryCurve_ChangeArray1_10((IntPtr)this.handle)) as StepGeom.Array1OfBoundaryCurve;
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
