/*
 * Exposes a native select type for fill styles through StepData.SelectType. The parameterless
 * constructor creates the native object. CaseNum passes a candidate entity to native code and
 * returns its integer answer, and FillAreaStyleColour reads the selected value back as a managed
 * wrapper. Native faults reach callers as OpenCascade.Exception.
 */
namespace StepVisual {
  using System;
  using System.Runtime.InteropServices;
  using System.Security;
  using OpenCascade;

  [System.Security.SuppressUnmanagedCodeSecurity]
  [OpenCascade.ClassId(2678)]
  public class FillStyleSelect : StepData.SelectType {
    [DllImport("OCasToDotNet.dll")]
    [SuppressUnmanagedCodeSecurity]
    extern static IntPtr StepVisual_FillStyleSelect_Create_0();
    [DllImport("OCasToDotNet.dll")]
    [SuppressUnmanagedCodeSecurity]
    extern static Int32 StepVisual_FillStyleSelect_CaseNum_1(IntPtr handle, IntPtr ent);
    [DllImport("OCasToDotNet.dll")]
    [SuppressUnmanagedCodeSecurity]
    extern static IntPtr StepVisual_FillStyleSelect_FillAreaStyleColour_2(IntPtr handle);

    /// <summary>
    /// Wraps an existing native pointer without a native create call.
    /// </summary>
    internal FillStyleSelect(IntPtr h) : base(h) {}

    public FillStyleSelect() : base (IntPtr.Zero) {
      try {
        handle = StepVisual_FillStyleSelect_Create_0();
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// The entity goes across as a raw pointer through its IntPtr conversion, and the native
    /// integer is returned unchanged, with no range check here.
    /// </summary>
    public virtual Int32 CaseNum(Standard.Transient ent) {
      try {
        Int32 __retVal = StepVisual_FillStyleSelect_CaseNum_1(handle, (IntPtr)ent);
        return __retVal;
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Yields null through the as cast when the wrapper made from the native pointer is not a
    /// FillAreaStyleColour.
    /// </summary>
    public virtual FillAreaStyleColour FillAreaStyleColour() {
      try {
        FillAreaStyleColour __retVal = OpenCascade.Handle.Create(StepVisual_FillStyleSelect_FillAreaStyleColour_2(handle)) as FillAreaStyleColour;
        return __retVal;
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
  }
}
