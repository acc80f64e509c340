/*
 * Drives a native translator for a connected face set through a managed object whose inherited
 * handle points at the native instance. The face set and the two tools reach native code either at
 * construction or later through Init, and Value and Error read the result back. Each member is a
 * thin forwarder to an OCasToDotNet.dll export that takes the handle first. Each member catches
 * SEHException and AccessViolationException and rethrows them as OpenCascade.Exception; only the
 * access violation keeps a message.
 */
namespace StepToTopoDS {
  using System;
  using System.Runtime.InteropServices;
  using System.Security;
  using OpenCascade;

  [System.Security.SuppressUnmanagedCodeSecurity]
  [OpenCascade.ClassId(2619)]
  public class TranslateShell : Root {
    /// <summary>
    /// The two create imports hand back a pointer to a fresh native object; the remaining imports
    /// act on the pointer stored in handle.
    /// </summary>
    [DllImport("OCasToDotNet.dll")]
    [SuppressUnmanagedCodeSecurity]
    extern static IntPtr StepToTopoDS_TranslateShell_Create_0();
    [DllImport("OCasToDotNet.dll")]
    [SuppressUnmanagedCodeSecurity]
    extern static IntPtr StepToTopoDS_TranslateShell_Create_1(IntPtr CFS, IntPtr T, IntPtr NMTool);
    [DllImport("OCasToDotNet.dll")]
    [SuppressUnmanagedCodeSecurity]
    extern static void StepToTopoDS_TranslateShell_Init_2(IntPtr handle, IntPtr CFS, IntPtr T, IntPtr NMTool);
    [DllImport("OCasToDotNet.dll")]
    [SuppressUnmanagedCodeSecurity]
    extern static IntPtr StepToTopoDS_TranslateShell_Value_3(IntPtr handle);
    [DllImport("OCasToDotNet.dll")]
    [SuppressUnmanagedCodeSecurity]
    extern static TranslateShellError StepToTopoDS_TranslateShell_Error_4(IntPtr handle);

    /// <summary>
    /// Wraps a native pointer that already exists, with no native create call.
    /// </summary>
    internal TranslateShell(IntPtr h) : base(h) {}

    /// <summary>
    /// Starts from a zero handle in the base and stores the native pointer once
    /// StepToTopoDS_TranslateShell_Create_0 succeeds; no inputs are given yet.
    /// </summary>
    public TranslateShell() : base (IntPtr.Zero) {
      try {
        handle = StepToTopoDS_TranslateShell_Create_0();
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    public TranslateShell(StepShape.ConnectedFaceSet CFS, Tool T, NMTool NMTool) : base (IntPtr.Zero) {
      try {
        handle = StepToTopoDS_TranslateShell_Create_1((IntPtr)CFS, (IntPtr)T, (IntPtr)NMTool);
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Passes the face set and tools as pointers to the native object already held in handle.
    /// </summary>
    public virtual void Init(StepShape.ConnectedFaceSet CFS, Tool T, NMTool NMTool) {
      try {
        StepToTopoDS_TranslateShell_Init_2(handle, (IntPtr)CFS, (IntPtr)T, (IntPtr)NMTool);
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// The as cast makes this return null when the wrapper that OpenCascade.Handle.Create builds
    /// from the native pointer is not a TopoDS.Shape.
    /// </summary>
    public virtual TopoDS.Shape Value() {
      try {
        TopoDS.Shape __retVal = OpenCascade.Handle.Create(StepToTopoDS_TranslateShell_Value_3(handle)) as TopoDS.Shape;
        return __retVal;
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// The native status comes back directly as a TranslateShellError value, with no conversion
    /// step here.
    /// </summary>
    public virtual TranslateShellError Error() {
      try {
        TranslateShellError __retVal = StepToTopoDS_TranslateShell_Error_4(handle);
        return __retVal;
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
  }
}
