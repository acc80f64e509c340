/*
 * Wraps a native face translator in a managed object: each public member passes its arguments as
 * raw pointers to a matching entry point in OCasToDotNet.dll and converts what comes back. The
 * native object lives behind the inherited handle field. A constructor fills that field, and Init,
 * Value and Error then read it. Inputs reach the native side either through the three-argument
 * constructor or through Init after the parameterless one, and Value and Error report the outcome.
 * Every call turns an SEHException or AccessViolationException from native code into
 * OpenCascade.Exception, so callers need to catch only that one type.
 */
namespace StepToTopoDS {
  using System;
  using System.Runtime.InteropServices;
  using System.Security;
  using OpenCascade;

  [System.Security.SuppressUnmanagedCodeSecurity]
  [OpenCascade.ClassId(2617)]
  public class TranslateFace : Root {
    /// <summary>
    /// Create_0 and Create_1 return a pointer to a new native object, which becomes the handle;
    /// every other import takes that handle as its first argument.
    /// </summary>
    [DllImport("OCasToDotNet.dll")]
    [SuppressUnmanagedCodeSecurity]
    extern static IntPtr StepToTopoDS_TranslateFace_Create_0();
    [DllImport("OCasToDotNet.dll")]
    [SuppressUnmanagedCodeSecurity]
    extern static IntPtr StepToTopoDS_TranslateFace_Create_1(IntPtr FS, IntPtr T, IntPtr NMTool);
    [DllImport("OCasToDotNet.dll")]
    [SuppressUnmanagedCodeSecurity]
    extern static void StepToTopoDS_TranslateFace_Init_2(IntPtr handle, IntPtr FS, IntPtr T, IntPtr NMTool);
    [DllImport("OCasToDotNet.dll")]
    [SuppressUnmanagedCodeSecurity]
    extern static IntPtr StepToTopoDS_TranslateFace_Value_3(IntPtr handle);
    [DllImport("OCasToDotNet.dll")]
    [SuppressUnmanagedCodeSecurity]
    extern static TranslateFaceError StepToTopoDS_TranslateFace_Error_4(IntPtr handle);

    /// <summary>
    /// Adopts an existing native pointer as it is, without creating a new native object.
    /// </summary>
    internal TranslateFace(IntPtr h) : base(h) {}

    /// <summary>
    /// The base receives IntPtr.Zero, and the real pointer is assigned only once the native create
    /// call returns.
    /// </summary>
    public TranslateFace() : base (IntPtr.Zero) {
      try {
        handle = StepToTopoDS_TranslateFace_Create_0();
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    public TranslateFace(StepShape.FaceSurface FS, Tool T, NMTool NMTool) : base (IntPtr.Zero) {
      try {
        handle = StepToTopoDS_TranslateFace_Create_1((IntPtr)FS, (IntPtr)T, (IntPtr)NMTool);
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Feeds a face and its two tools to an already created native object, which is the route for
    /// inputs after the parameterless constructor.
    /// </summary>
    public virtual void Init(StepShape.FaceSurface FS, Tool T, NMTool NMTool) {
      try {
        StepToTopoDS_TranslateFace_Init_2(handle, (IntPtr)FS, (IntPtr)T, (IntPtr)NMTool);
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Builds a wrapper for the returned pointer with OpenCascade.Handle.Create; because of the as
    /// cast, the result is null when that wrapper is not a TopoDS.Shape.
    /// </summary>
    public virtual TopoDS.Shape Value() {
      try {
        TopoDS.Shape __retVal = OpenCascade.Handle.Create(StepToTopoDS_TranslateFace_Value_3(handle)) as TopoDS.Shape;
        return __retVal;
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    public virtual TranslateFaceError Error() {
      try {
        TranslateFaceError __retVal = StepToTopoDS_TranslateFace_Error_4(handle);
        return __retVal;
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
  }
}
