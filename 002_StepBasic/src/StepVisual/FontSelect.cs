/*
 * Presents a native select type for fonts as a StepData.SelectType. CaseNum asks native code to
 * classify an entity and returns an integer. PreDefinedTextFont and ExternallyDefinedTextFont each
 * read the held value back under one of two wrapper types. All calls go to OCasToDotNet.dll with
 * the inherited handle, and native faults become OpenCascade.Exception.
 */
namespace StepVisual {
  using System;
  using System.Runtime.InteropServices;
  using System.Security;
  using OpenCascade;

  [System.Security.SuppressUnmanagedCodeSecurity]
  [OpenCascade.ClassId(2679)]
  public class FontSelect : StepData.SelectType {
    [DllImport("OCasToDotNet.dll")]
    [SuppressUnmanagedCodeSecurity]
    extern static IntPtr StepVisual_FontSelect_Create_0();
    [DllImport("OCasToDotNet.dll")]
    [SuppressUnmanagedCodeSecurity]
    extern static Int32 StepVisual_FontSelect_CaseNum_1(IntPtr handle, IntPtr ent);
    [DllImport("OCasToDotNet.dll")]
    [SuppressUnmanagedCodeSecurity]
    extern static IntPtr StepVisual_FontSelect_PreDefinedTextFont_2(IntPtr handle);
    [DllImport("OCasToDotNet.dll")]
    [SuppressUnmanagedCodeSecurity]
    extern static IntPtr StepVisual_FontSelect_ExternallyDefinedTextFont_3(IntPtr handle);

    /// <summary>
    /// Adopts a native pointer that already exists instead of creating one.
    /// </summary>
    internal FontSelect(IntPtr h) : base(h) {}

    public FontSelect() : base (IntPtr.Zero) {
      try {
        handle = StepVisual_FontSelect_Create_0();
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Sends the entity as a pointer and returns the native integer as is; this method puts no
    /// bounds on it.
    /// </summary>
    public virtual Int32 CaseNum(Standard.Transient ent) {
      try {
        Int32 __retVal = StepVisual_FontSelect_CaseNum_1(handle, (IntPtr)ent);
        return __retVal;
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Wraps the native result with OpenCascade.Handle.Create; the as cast gives null if that
    /// wrapper is not a PreDefinedTextFont.
    /// </summary>
    public virtual PreDefinedTextFont PreDefinedTextFont() {
      try {
        PreDefinedTextFont __retVal = OpenCascade.Handle.Create(StepVisual_FontSelect_PreDefinedTextFont_2(handle)) as PreDefinedTextFont;
        return __retVal;
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Same pattern as PreDefinedTextFont but through a different native export, with null returned
    /// when the wrapper is not an ExternallyDefinedTextFont.
    /// </summary>
    public virtual ExternallyDefinedTextFont ExternallyDefinedTextFont() {
      try {
        ExternallyDefinedTextFont __retVal = OpenCascade.Handle.Create(StepVisual_FontSelect_ExternallyDefinedTextFont_3(handle)) as ExternallyDefinedTextFont;
        return __retVal;
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
  }
}
