/*
 * Wraps a native extruded area solid behind a managed class: each method passes the inherited
 * handle and its arguments to an export of OCasToDotNet.dll, and native failures come back as
 * OpenCascade.Exception. A caller creates the object, fills it with one of the Init overloads or
 * with SetExtrudedDirection and SetDepth, and reads it back with ExtrudedDirection and Depth. The
 * swept-area part comes from the SweptAreaSolid base. No value is kept in a managed field, so
 * every getter queries the native object again.
 */
namespace StepShape
{
  using System;
  using System.Runtime.InteropServices;

  /// <summary>
  /// Skips the runtime's stack-walk permission check on calls into unmanaged code; the attribute is
  /// repeated on each import below.
  /// </summary>
  [global::System.Security.SuppressUnmanagedCodeSecurity]
  [OpenCascade.ClassId(2485)]
  public class ExtrudedAreaSolid : StepShape.SweptAreaSolid
  {
    /// <summary>
    /// Each import uses the StdCall convention and takes the native object as its first IntPtr
    /// argument; if the entry point name does not match the library, the first call throws
    /// EntryPointNotFoundException.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    extern static IntPtr StepShape_ExtrudedAreaSolid_Create_0();
    
    [global::System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    extern static void StepShape_ExtrudedAreaSolid_Init_1(IntPtr handle, IntPtr _aName, IntPtr _aSweptArea);
    
    [global::System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    extern static void StepShape_ExtrudedAreaSolid_Init_2(IntPtr handle, IntPtr _aName, IntPtr _aSweptArea, IntPtr _aExtrudedDirection, double _aDepth);
    
    [global::System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    extern static void StepShape_ExtrudedAreaSolid_SetExtrudedDirection_3(IntPtr handle, IntPtr _aExtrudedDirection);
    
    [global::System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    extern static IntPtr StepShape_ExtrudedAreaSolid_ExtrudedDirection_4(IntPtr handle);
    
    [global::System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    extern static void StepShape_ExtrudedAreaSolid_SetDepth_5(IntPtr handle, double _aDepth);
    
    [global::System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    extern static double StepShape_ExtrudedAreaSolid_Depth_6(IntPtr handle);
    
    
    /// <summary>
    /// Adopts an existing native pointer as this object's handle; nothing is created on the native
    /// side.
    /// </summary>
    internal ExtrudedAreaSolid (IntPtr h) : base (h)  {}
    /// <summary>
    /// IntPtr.Zero goes up the base chain first, and the handle is assigned only after the native
    /// creator returns; if that call fails, the converted exception leaves the constructor and the
    /// caller gets no object.
    /// </summary>
    public ExtrudedAreaSolid ()
      : base (IntPtr.Zero)
    {
                  try {
        handle = StepShape_ExtrudedAreaSolid_Create_0();
      }
        catch (SEHException) {
          // A native structured exception is rethrown as a bare OpenCascade.Exception, while an
          // access violation gets a fixed message; every method here repeats these two catches.
          throw new OpenCascade.Exception();
        }
        catch (AccessViolationException) {
          throw new OpenCascade.Exception("Access violation in OpenCascade");
        }
            }
    
    /// <summary>
    /// Declared virtual without override, this Init hides SweptAreaSolid.Init with the same
    /// parameters, so a call through a SweptAreaSolid reference runs the base method and its
    /// export. Each argument is cast to OpenCascade.Handle so that a conversion on that type yields
    /// the IntPtr the export takes.
    /// </summary>
    public virtual void Init (TCollection.HAsciiString aName, StepGeom.CurveBoundedSurface aSweptArea)
    {
            try {
      StepShape_ExtrudedAreaSolid_Init_1(handle, (aName as OpenCascade.Handle), (aSweptArea as OpenCascade.Handle));
      }
        catch (SEHException) {
          throw new OpenCascade.Exception();
        }
        catch (AccessViolationException) {
          throw new OpenCascade.Exception("Access violation in OpenCascade");
        }
    }
    
    /// <summary>
    /// Name, swept area, direction and depth reach the export in this order in one native call, and
    /// aDepth travels as a plain double.
    /// </summary>
    public virtual void Init (TCollection.HAsciiString aName, StepGeom.CurveBoundedSurface aSweptArea, StepGeom.Direction aExtrudedDirection, double aDepth)
    {
            try {
      StepShape_ExtrudedAreaSolid_Init_2(handle, (aName as OpenCascade.Handle), (aSweptArea as OpenCascade.Handle), (aExtrudedDirection as OpenCascade.Handle), aDepth);
      }
        catch (SEHException) {
          throw new OpenCascade.Exception();
        }
        catch (AccessViolationException) {
          throw new OpenCascade.Exception("Access violation in OpenCascade");
        }
    }
    
    public virtual void SetExtrudedDirection (StepGeom.Direction aExtrudedDirection)
    {
            try {
      StepShape_ExtrudedAreaSolid_SetExtrudedDirection_3(handle, (aExtrudedDirection as OpenCascade.Handle));
      }
        catch (SEHException) {
          throw new OpenCascade.Exception();
        }
        catch (AccessViolationException) {
          throw new OpenCascade.Exception("Access violation in OpenCascade");
        }
    }
    
    /// <summary>
    /// Each call wraps the returned pointer in a new managed object; the as cast yields null when
    /// Handle.Create does not produce a StepGeom.Direction.
    /// </summary>
    public virtual StepGeom.Direction ExtrudedDirection ()
    {
            try {
      StepGeom.Direction __result0;
      __result0 = OpenCascade.Handle.Create(StepShape_ExtrudedAreaSolid_ExtrudedDirection_4(handle)) as StepGeom.Direction;
      return __result0;
      }
        catch (SEHException) {
          throw new OpenCascade.Exception();
        }
        catch (AccessViolationException) {
          throw new OpenCascade.Exception("Access violation in OpenCascade");
        }
    }
    
    /// <summary>
    /// aDepth is forwarded unchanged, and this wrapper applies no range check.
    /// </summary>
    public virtual void SetDepth (double aDepth)
    {
            try {
      StepShape_ExtrudedAreaSolid_SetDepth_5(handle, aDepth);
      }
        catch (SEHException) {
          throw new OpenCascade.Exception();
        }
        catch (AccessViolationException) {
          throw new OpenCascade.Exception("Access violation in OpenCascade");
        }
    }
    
    public virtual double Depth ()
    {
            try {
      double __result0;
      __result0 = StepShape_ExtrudedAreaSolid_Depth_6(handle);
      return __result0;
      }
        catch (SEHException) {
          throw new OpenCascade.Exception();
        }
        catch (AccessViolationException) {
          throw new OpenCascade.Exception("Access violation in OpenCascade");
        }
    }
    
    
  }
}
