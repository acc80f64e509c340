/*
 * Wraps a native one-dimensional array of CertifiedItem values whose index range is set at
 * construction. From managed code it can only be created with bounds and then queried for its
 * length and bounds. This wrapper exposes no element access.
 */
namespace StepAP203 {
  using System;
  using System.Runtime.InteropServices;

  [System.Security.SuppressUnmanagedCodeSecurity]
  [OpenCascade.ClassId(1740)]
  public class HArray1OfCertifiedItem : OpenCascade.Handle {
    /// <summary>
    /// Low and Up go straight to native code; there is no managed check that Up is at least Low.
    /// </summary>
    [DllImport("OCasToDotNet.dll", EntryPoint="StepAP203_HArray1OfCertifiedItem_Create_0", CallingConvention = CallingConvention.StdCall)]
    extern static private System.IntPtr StepAP203_HArray1OfCertifiedItem_Create_0(System.Int32 Low, System.Int32 Up) ;

    [DllImport("OCasToDotNet.dll", EntryPoint="StepAP203_HArray1OfCertifiedItem_Length_3", CallingConvention = CallingConvention.StdCall)]
    extern static private System.Int32 StepAP203_HArray1OfCertifiedItem_Length_3(System.IntPtr handle) ;

    [DllImport("OCasToDotNet.dll", EntryPoint="StepAP203_HArray1OfCertifiedItem_Lower_4", CallingConvention = CallingConvention.StdCall)]
    extern static private System.Int32 StepAP203_HArray1OfCertifiedItem_Lower_4(System.IntPtr handle) ;

    [DllImport("OCasToDotNet.dll", EntryPoint="StepAP203_HArray1OfCertifiedItem_Upper_5", CallingConvention = CallingConvention.StdCall)]
    extern static private System.Int32 StepAP203_HArray1OfCertifiedItem_Upper_5(System.IntPtr handle) ;

    internal HArray1OfCertifiedItem(System.IntPtr h) : base(h) {}

    /// <summary>
    /// Both bounds are inclusive in OpenCascade arrays: Low 1 and Up 3 give Lower 1, Upper 3 and
    /// Length 3, and Low 0 with Up 2 also gives Length 3.
    /// </summary>
    public HArray1OfCertifiedItem(System.Int32 Low, System.Int32 Up) : base(System.IntPtr.Zero) {
      try {
        handle = StepAP203_HArray1OfCertifiedItem_Create_0(Low, Up);
      } catch (SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// Length, Lower and Upper are each a separate native call with no caching in the wrapper, so
    /// reading all three makes three transitions.
    /// </summary>
    public virtual System.Int32 Length() {
      try {
        System.Int32 ret_val = StepAP203_HArray1OfCertifiedItem_Length_3(handle);
        return ret_val;
      } catch (SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    public virtual System.Int32 Lower() {
      try {
        System.Int32 ret_val = StepAP203_HArray1OfCertifiedItem_Lower_4(handle);
        return ret_val;
      } catch (SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// Upper minus Lower plus one equals Length, for example 3 - 1 + 1 = 3 for bounds 1 and 3.
    /// </summary>
    public virtual System.Int32 Upper() {
      try {
        System.Int32 ret_val = StepAP203_HArray1OfCertifiedItem_Upper_5(handle);
        return ret_val;
      } catch (SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

  } // HArray1OfCertifiedItem
} // namespace StepAP203
