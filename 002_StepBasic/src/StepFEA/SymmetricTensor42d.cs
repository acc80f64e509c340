/*
 * Wraps a native selection object, derived from StepData.SelectType and created with no arguments,
 * and forwards its two queries to OCasToDotNet.dll exports using the inherited handle. CaseNum
 * passes a second object's pointer to native code and returns the integer computed there.
 * AnisotropicSymmetricTensor42d wraps the returned pointer as a TColStd.HArray1OfReal. Native
 * SEHException and AccessViolationException become OpenCascade.Exception.
 */
namespace StepFEA {
  using System;
  using System.Runtime.InteropServices;

  [System.Security.SuppressUnmanagedCodeSecurity]
  [OpenCascade.ClassId(2234)]
  public class SymmetricTensor42d : StepData.SelectType {
    [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern IntPtr StepFEA_SymmetricTensor42d_Create_0();

    [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern int StepFEA_SymmetricTensor42d_CaseNum_1(IntPtr handle, IntPtr ent);

    [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern IntPtr StepFEA_SymmetricTensor42d_AnisotropicSymmetricTensor42d_2(IntPtr handle);

    /// <summary>
    /// Adopts an existing native pointer without creating a new object.
    /// </summary>
    internal SymmetricTensor42d(IntPtr h) : base(h) {}



    /// <summary>
    /// Hands the base a zero pointer first, then stores the pointer returned by the native create
    /// call.
    /// </summary>
    public SymmetricTensor42d() : base(IntPtr.Zero) {
      try {
        handle = StepFEA_SymmetricTensor42d_Create_0();
      }
      catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      }
      catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    public virtual int CaseNum(Standard.Transient ent) {
      try {
        // ent is converted to a raw pointer, and the integer comes back unchanged from native
        // code, which alone decides what each number means.
        int ret_val = StepFEA_SymmetricTensor42d_CaseNum_1((IntPtr)this.handle, (IntPtr)ent);
        return ret_val;
      }
      catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      }
      catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    public virtual TColStd.HArray1OfReal AnisotropicSymmetricTensor42d() {
      try {
        // If Handle.Create builds a wrapper that is not a TColStd.HArray1OfReal, the as cast
        // yields null.
        TColStd.HArray1OfReal ret_val = OpenCascade.Handle.Create(StepFEA_SymmetricTensor42d_AnisotropicSymmetricTensor42d_2((IntPtr)this.handle)) as TColStd.HArray1OfReal;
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
