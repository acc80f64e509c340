/*
 * Wraps a native one-dimensional array of GeometricSetSelect entries whose bounds are given as Low
 * and Up at creation. Lower, Upper and Length read the range back from the native object. Array1
 * and ChangeArray1 return the underlying array as a StepShape.Array1OfGeometricSetSelect wrapper.
 * The class derives directly from OpenCascade.Handle, which holds the native pointer that these
 * methods pass to the library.
 */
namespace StepShape
{
  using System;
  using System.Runtime.InteropServices;

  [OpenCascade.ClassId(2444)]
  [System.Security.SuppressUnmanagedCodeSecurity ]
  public class HArray1OfGeometricSetSelect : OpenCascade.Handle
  {
    [global::System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    extern static IntPtr StepShape_HArray1OfGeometricSetSelect_Create_0(int Low, int Up);
    
    [global::System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    extern static int StepShape_HArray1OfGeometricSetSelect_Length_3(IntPtr handle);
    
    [global::System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    extern static int StepShape_HArray1OfGeometricSetSelect_Lower_4(IntPtr handle);
    
    [global::System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    extern static int StepShape_HArray1OfGeometricSetSelect_Upper_5(IntPtr handle);
    
    [global::System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    extern static IntPtr StepShape_HArray1OfGeometricSetSelect_Array1_9(IntPtr handle);
    
    [global::System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    extern static IntPtr StepShape_HArray1OfGeometricSetSelect_ChangeArray1_10(IntPtr handle);
    
    
    /// <summary>
    /// Adopts an existing native array pointer without allocating.
    /// </summary>
    internal HArray1OfGeometricSetSelect (IntPtr h) : base (h)  {}
    /// <summary>
    /// Low and Up go to the native creator unchanged, and this constructor does not compare them.
    /// As in the other constructors, the base first receives IntPtr.Zero, and the handle is set
    /// only when the native call returns.
    /// </summary>
    public HArray1OfGeometricSetSelect (int Low, int Up)
      : base (IntPtr.Zero)
    {
                  try {
        handle = StepShape_HArray1OfGeometricSetSelect_Create_0(Low, Up);
      }
        catch (SEHException) {
          throw new OpenCascade.Exception();
        }
        catch (AccessViolationException) {
          throw new OpenCascade.Exception("Access violation in OpenCascade");
        }
            }
    /// <summary>
    /// The size comes from the native object on each call; this class does not keep the Low and Up
    /// passed at construction.
    /// </summary>
    public virtual int Length ()
    {
            try {
      int __result0;
      __result0 = StepShape_HArray1OfGeometricSetSelect_Length_3(handle);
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
    /// Reads the lower bound from the native array on each call; no bound is stored in this class.
    /// </summary>
    public virtual int Lower ()
    {
            try {
      int __result0;
      __result0 = StepShape_HArray1OfGeometricSetSelect_Lower_4(handle);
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
    /// Reads the upper bound from the native array, the same way as Lower.
    /// </summary>
    public virtual int Upper ()
    {
            try {
      int __result0;
      __result0 = StepShape_HArray1OfGeometricSetSelect_Upper_5(handle);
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
    /// Wraps the returned pointer in a new managed object through Handle.Create; the as cast gives
    /// null if that object is not an Array1OfGeometricSetSelect.
    /// </summary>
    public virtual StepShape.Array1OfGeometricSetSelect Array1 ()
    {
            try {
      StepShape.Array1OfGeometricSetSelect __result0;
      __result0 = OpenCascade.Handle.Create(StepShape_HArray1OfGeometricSetSelect_Array1_9(handle)) as StepShape.Array1OfGeometricSetSelect;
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
    /// On the managed side this matches Array1 exactly; the only difference is the native export it
    /// calls.
    /// </summary>
    public virtual StepShape.Array1OfGeometricSetSelect ChangeArray1 ()
    {
            try {
      StepShape.Array1OfGeometricSetSelect __result0;
      __result0 = OpenCascade.Handle.Create(StepShape_HArray1OfGeometricSetSelect_ChangeArray1_10(handle)) as StepShape.Array1OfGeometricSetSelect;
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
