/*
 * Wraps a native swept area solid that holds a name and a swept area, typed here as
 * StepGeom.CurveBoundedSurface. ExtrudedAreaSolid derives from this class. A caller creates the
 * object, sets the name with Init(name) or the name and swept area together with the two-argument
 * Init, and can later replace the area with SetSweptArea. Each method passes the inherited handle
 * to a native export and turns structured exceptions and access violations into
 * OpenCascade.Exception.
 */
namespace StepShape
{
  using System;
  using System.Runtime.InteropServices;

  [OpenCascade.ClassId(2540)]
  [System.Security.SuppressUnmanagedCodeSecurity ]
  public class SweptAreaSolid : StepShape.SolidModel
  {
    [global::System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    extern static IntPtr StepShape_SweptAreaSolid_Create_0();
    
    [global::System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    extern static void StepShape_SweptAreaSolid_Init_1(IntPtr handle, IntPtr _aName);
    
    [global::System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    extern static void StepShape_SweptAreaSolid_Init_2(IntPtr handle, IntPtr _aName, IntPtr _aSweptArea);
    
    [global::System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    extern static void StepShape_SweptAreaSolid_SetSweptArea_3(IntPtr handle, IntPtr _aSweptArea);
    
    [global::System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    extern static IntPtr StepShape_SweptAreaSolid_SweptArea_4(IntPtr handle);
    
    
    /// <summary>
    /// Adopts an existing native pointer; derived wrappers such as ExtrudedAreaSolid pass their
    /// pointer through this constructor.
    /// </summary>
    internal SweptAreaSolid (IntPtr h) : base (h)  {}
    /// <summary>
    /// Passes IntPtr.Zero to SolidModel and then sets the handle from the native creator.
    /// ExtrudedAreaSolid's public constructor chains to base(IntPtr.Zero), which selects the
    /// internal constructor, so this native creator is not called for it.
    /// </summary>
    public SweptAreaSolid ()
      : base (IntPtr.Zero)
    {
                  try {
        handle = StepShape_SweptAreaSolid_Create_0();
      }
        catch (SEHException) {
          throw new OpenCascade.Exception();
        }
        catch (AccessViolationException) {
          throw new OpenCascade.Exception("Access violation in OpenCascade");
        }
            }
    
    /// <summary>
    /// Sets only the name; the swept area must come from SetSweptArea or the two-argument overload.
    /// </summary>
    public virtual void Init (TCollection.HAsciiString aName)
    {
            try {
      StepShape_SweptAreaSolid_Init_1(handle, (aName as OpenCascade.Handle));
      }
        catch (SEHException) {
          throw new OpenCascade.Exception();
        }
        catch (AccessViolationException) {
          throw new OpenCascade.Exception("Access violation in OpenCascade");
        }
    }
    
    /// <summary>
    /// ExtrudedAreaSolid declares an Init with these same parameters without override, so the
    /// method that runs depends on the static type of the reference used.
    /// </summary>
    public virtual void Init (TCollection.HAsciiString aName, StepGeom.CurveBoundedSurface aSweptArea)
    {
            try {
      StepShape_SweptAreaSolid_Init_2(handle, (aName as OpenCascade.Handle), (aSweptArea as OpenCascade.Handle));
      }
        catch (SEHException) {
          throw new OpenCascade.Exception();
        }
        catch (AccessViolationException) {
          throw new OpenCascade.Exception("Access violation in OpenCascade");
        }
    }
    
    /// <summary>
    /// Passes the new area's native pointer to the record; this wrapper neither copies nor keeps
    /// the managed object.
    /// </summary>
    public virtual void SetSweptArea (StepGeom.CurveBoundedSurface aSweptArea)
    {
            try {
      StepShape_SweptAreaSolid_SetSweptArea_3(handle, (aSweptArea as OpenCascade.Handle));
      }
        catch (SEHException) {
          throw new OpenCascade.Exception();
        }
        catch (AccessViolationException) {
          throw new OpenCascade.Exception("Access violation in OpenCascade");
        }
    }
    
    /// <summary>
    /// Wraps the returned pointer in a new managed object on each call; the as cast yields null
    /// when the result is not a CurveBoundedSurface.
    /// </summary>
    public virtual StepGeom.CurveBoundedSurface SweptArea ()
    {
            try {
      StepGeom.CurveBoundedSurface __result0;
      __result0 = OpenCascade.Handle.Create(StepShape_SweptAreaSolid_SweptArea_4(handle)) as StepGeom.CurveBoundedSurface;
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
