/*
 * Stores a text colour on a native object reached through the inherited handle. Init and
 * SetTextColour both push a Colour pointer to native code, and TextColour reads it back as a
 * managed wrapper. Every call goes to OCasToDotNet.dll, and native faults are rethrown as
 * OpenCascade.Exception; only the access violation carries a message.
 */
namespace StepVisual {
  using System;
  using System.Runtime.InteropServices;
  using System.Security;
  using OpenCascade;

  [System.Security.SuppressUnmanagedCodeSecurity]
  [OpenCascade.ClassId(2726)]
  public class TextStyleForDefinedFont : MMgt.TShared {
    [DllImport("OCasToDotNet.dll")]
    [SuppressUnmanagedCodeSecurity]
    extern static IntPtr StepVisual_TextStyleForDefinedFont_Create_0();
    [DllImport("OCasToDotNet.dll")]
    [SuppressUnmanagedCodeSecurity]
    extern static void StepVisual_TextStyleForDefinedFont_Init_1(IntPtr handle, IntPtr aTextColour);
    [DllImport("OCasToDotNet.dll")]
    [SuppressUnmanagedCodeSecurity]
    extern static void StepVisual_TextStyleForDefinedFont_SetTextColour_2(IntPtr handle, IntPtr aTextColour);
    [DllImport("OCasToDotNet.dll")]
    [SuppressUnmanagedCodeSecurity]
    extern static IntPtr StepVisual_TextStyleForDefinedFont_TextColour_3(IntPtr handle);

    /// <summary>
    /// Wraps an existing native pointer without creating a new native object.
    /// </summary>
    internal TextStyleForDefinedFont(IntPtr h) : base(h) {}

    /// <summary>
    /// Creates the native object with no colour passed in; a colour is supplied afterwards through
    /// Init or SetTextColour.
    /// </summary>
    public TextStyleForDefinedFont() : base (IntPtr.Zero) {
      try {
        handle = StepVisual_TextStyleForDefinedFont_Create_0();
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Init and SetTextColour take the same argument and differ only in the native export they
    /// call; only the colour's pointer is passed.
    /// </summary>
    public virtual void Init(Colour aTextColour) {
      try {
        StepVisual_TextStyleForDefinedFont_Init_1(handle, (IntPtr)aTextColour);
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    public virtual void SetTextColour(Colour aTextColour) {
      try {
        StepVisual_TextStyleForDefinedFont_SetTextColour_2(handle, (IntPtr)aTextColour);
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Builds a wrapper with OpenCascade.Handle.Create; the as cast yields null when that wrapper
    /// is not a Colour.
    /// </summary>
    public virtual Colour TextColour() {
      try {
        Colour __retVal = OpenCascade.Handle.Create(StepVisual_TextStyleForDefinedFont_TextColour_3(handle)) as Colour;
        return __retVal;
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
  }
}
