/*
 * Represents a native select type for presentation styles as a StepData.SelectType. CaseNum passes
 * a candidate entity to native code and returns an integer. PointStyle, CurveStyle and
 * SurfaceStyleUsage each read the held value back as their own wrapper type. Each call forwards to
 * OCasToDotNet.dll with the inherited handle, and SEHException and AccessViolationException from
 * native code reach callers as OpenCascade.Exception.
 */
namespace StepVisual {
  using System;
  using System.Runtime.InteropServices;
  using System.Security;
  using OpenCascade;

  [System.Security.SuppressUnmanagedCodeSecurity]
  [OpenCascade.ClassId(2706)]
  public class PresentationStyleSelect : StepData.SelectType {
    [DllImport("OCasToDotNet.dll")]
    [SuppressUnmanagedCodeSecurity]
    extern static IntPtr StepVisual_PresentationStyleSelect_Create_0();
    [DllImport("OCasToDotNet.dll")]
    [SuppressUnmanagedCodeSecurity]
    extern static Int32 StepVisual_PresentationStyleSelect_CaseNum_1(IntPtr handle, IntPtr ent);
    [DllImport("OCasToDotNet.dll")]
    [SuppressUnmanagedCodeSecurity]
    extern static IntPtr StepVisual_PresentationStyleSelect_PointStyle_2(IntPtr handle);
    [DllImport("OCasToDotNet.dll")]
    [SuppressUnmanagedCodeSecurity]
    extern static IntPtr StepVisual_PresentationStyleSelect_CurveStyle_3(IntPtr handle);
    [DllImport("OCasToDotNet.dll")]
    [SuppressUnmanagedCodeSecurity]
    extern static IntPtr StepVisual_PresentationStyleSelect_SurfaceStyleUsage_4(IntPtr handle);

    /// <summary>
    /// Takes over a native pointer that already exists, with no create call.
    /// </summary>
    internal PresentationStyleSelect(IntPtr h) : base(h) {}

    /// <summary>
    /// Begins with a zero handle in the base and stores the pointer from the native create call.
    /// </summary>
    public PresentationStyleSelect() : base (IntPtr.Zero) {
      try {
        handle = StepVisual_PresentationStyleSelect_Create_0();
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// The entity crosses as a raw pointer, and the integer comes back unchanged; no check is made
    /// here on what it holds.
    /// </summary>
    public virtual Int32 CaseNum(Standard.Transient ent) {
      try {
        Int32 __retVal = StepVisual_PresentationStyleSelect_CaseNum_1(handle, (IntPtr)ent);
        return __retVal;
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Each of the three accessors wraps the native pointer with OpenCascade.Handle.Create and
    /// casts it with as, so a wrapper of another type gives null.
    /// </summary>
    public virtual PointStyle PointStyle() {
      try {
        PointStyle __retVal = OpenCascade.Handle.Create(StepVisual_PresentationStyleSelect_PointStyle_2(handle)) as PointStyle;
        return __retVal;
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Returns null when the wrapper built from the native pointer is not a CurveStyle.
    /// </summary>
    public virtual CurveStyle CurveStyle() {
      try {
        CurveStyle __retVal = OpenCascade.Handle.Create(StepVisual_PresentationStyleSelect_CurveStyle_3(handle)) as CurveStyle;
        return __retVal;
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Returns null when the wrapper is not a SurfaceStyleUsage.
    /// </summary>
    public virtual SurfaceStyleUsage SurfaceStyleUsage() {
      try {
        SurfaceStyleUsage __retVal = OpenCascade.Handle.Create(StepVisual_PresentationStyleSelect_SurfaceStyleUsage_4(handle)) as SurfaceStyleUsage;
        return __retVal;
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
  }
}
