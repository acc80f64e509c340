/*
 * Wraps a native geometric set whose contents are GeometricSetSelect entries held in an
 * HArray1OfGeometricSetSelect. A caller creates the object and fills it with Init(name, elements),
 * or with Init(name) and SetElements. Elements then returns the whole array, while NbElements and
 * ElementsValue read the count and single entries. Each method passes the inherited handle to a
 * native export and maps native failures to OpenCascade.Exception. No element data is cached on
 * the managed side.
 */
namespace StepShape
{
  using System;
  using System.Runtime.InteropServices;

  [global::System.Security.SuppressUnmanagedCodeSecurity]
  [OpenCascade.ClassId(2498)]
  public class GeometricSet : StepGeom.GeometricRepresentationItem
  {
    [global::System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    extern static IntPtr StepShape_GeometricSet_Create_0();
    
    [global::System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    extern static void StepShape_GeometricSet_Init_1(IntPtr handle, IntPtr _aName);
    
    [global::System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    extern static void StepShape_GeometricSet_Init_2(IntPtr handle, IntPtr _aName, IntPtr _aElements);
    
    [global::System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    extern static void StepShape_GeometricSet_SetElements_3(IntPtr handle, IntPtr _aElements);
    
    [global::System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    extern static IntPtr StepShape_GeometricSet_Elements_4(IntPtr handle);
    
    [global::System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    extern static IntPtr StepShape_GeometricSet_ElementsValue_5(IntPtr handle, int num);
    
    [global::System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    extern static int StepShape_GeometricSet_NbElements_6(IntPtr handle);
    
    
    internal GeometricSet (IntPtr h) : base (h)  {}
    /// <summary>
    /// The base starts with IntPtr.Zero, which is then replaced by the newly created native set; a
    /// failed native call leaves the constructor through the converted exception.
    /// </summary>
    public GeometricSet ()
      : base (IntPtr.Zero)
    {
                  try {
        handle = StepShape_GeometricSet_Create_0();
      }
        catch (SEHException) {
          throw new OpenCascade.Exception();
        }
        catch (AccessViolationException) {
          throw new OpenCascade.Exception("Access violation in OpenCascade");
        }
            }
    
    /// <summary>
    /// Sets only the name; no element array is passed, so elements must come through SetElements.
    /// </summary>
    public virtual void Init (TCollection.HAsciiString aName)
    {
            try {
      StepShape_GeometricSet_Init_1(handle, (aName as OpenCascade.Handle));
      }
        catch (SEHException) {
          throw new OpenCascade.Exception();
        }
        catch (AccessViolationException) {
          throw new OpenCascade.Exception("Access violation in OpenCascade");
        }
    }
    
    /// <summary>
    /// The name and the array wrapper are each cast to OpenCascade.Handle, so that type's
    /// conversion to IntPtr supplies the native pointers.
    /// </summary>
    public virtual void Init (TCollection.HAsciiString aName, StepShape.HArray1OfGeometricSetSelect aElements)
    {
            try {
      StepShape_GeometricSet_Init_2(handle, (aName as OpenCascade.Handle), (aElements as OpenCascade.Handle));
      }
        catch (SEHException) {
          throw new OpenCascade.Exception();
        }
        catch (AccessViolationException) {
          throw new OpenCascade.Exception("Access violation in OpenCascade");
        }
    }
    
    /// <summary>
    /// Hands the array's native pointer to the set in one call; this wrapper neither copies nor
    /// keeps the managed array object.
    /// </summary>
    public virtual void SetElements (StepShape.HArray1OfGeometricSetSelect aElements)
    {
            try {
      StepShape_GeometricSet_SetElements_3(handle, (aElements as OpenCascade.Handle));
      }
        catch (SEHException) {
          throw new OpenCascade.Exception();
        }
        catch (AccessViolationException) {
          throw new OpenCascade.Exception("Access violation in OpenCascade");
        }
    }
    
    /// <summary>
    /// Each call wraps the returned pointer in a new managed object through Handle.Create; the as
    /// cast gives null when the result is not an HArray1OfGeometricSetSelect.
    /// </summary>
    public virtual StepShape.HArray1OfGeometricSetSelect Elements ()
    {
            try {
      StepShape.HArray1OfGeometricSetSelect __result0;
      __result0 = OpenCascade.Handle.Create(StepShape_GeometricSet_Elements_4(handle)) as StepShape.HArray1OfGeometricSetSelect;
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
    /// num is forwarded unchanged and is not bounds-checked here; an access violation during the
    /// lookup reaches the caller as OpenCascade.Exception with a fixed message.
    /// </summary>
    public virtual StepShape.GeometricSetSelect ElementsValue (int num)
    {
            try {
      StepShape.GeometricSetSelect __result0;
      __result0 = OpenCascade.Handle.Create(StepShape_GeometricSet_ElementsValue_5(handle, num)) as StepShape.GeometricSetSelect;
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
    /// Reads the count from the native object on every call; this class caches nothing.
    /// </summary>
    public virtual int NbElements ()
    {
            try {
      int __result0;
      __result0 = StepShape_GeometricSet_NbElements_6(handle);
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
