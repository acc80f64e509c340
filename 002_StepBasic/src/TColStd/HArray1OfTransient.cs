/*
 * Wraps a native array of Standard.Transient objects through P/Invoke calls into OCasToDotNet.dll.
 * Each constructor creates the native object and stores its pointer in the handle field inherited
 * from OpenCascade.Handle. Every method after that passes this handle to a matching exported
 * function. Transient arguments cross the boundary through their explicit IntPtr conversion.
 * Returned pointers are rewrapped by OpenCascade.Handle.Create. Each public member turns
 * SEHException and AccessViolationException into OpenCascade.Exception, so callers catch one
 * managed exception type for native faults.
 */
using System;
using System.Runtime.InteropServices;

namespace TColStd
{
 [OpenCascade.ClassId(253)]
 [System.Security.SuppressUnmanagedCodeSecurity]
 public class HArray1OfTransient : OpenCascade.Handle
 {
  #region Imported Functions
  /// <summary>
  /// Each import binds by its own method name to an export of OCasToDotNet.dll using StdCall, so a
  /// renamed method breaks the link to its native symbol. The IntPtr handle parameter is the native
  /// object pointer held by this wrapper.
  /// </summary>
  [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
  [System.Security.SuppressUnmanagedCodeSecurity]
  static extern IntPtr TColStd_HArray1OfTransient_Create_0(int Low, int Up);
  [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
  [System.Security.SuppressUnmanagedCodeSecurity]
  static extern IntPtr TColStd_HArray1OfTransient_Create_1(int Low, int Up, IntPtr V);
  [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
  [System.Security.SuppressUnmanagedCodeSecurity]
  static extern void TColStd_HArray1OfTransient_Init_2(IntPtr handle, IntPtr V);
  [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
  [System.Security.SuppressUnmanagedCodeSecurity]
  static extern int TColStd_HArray1OfTransient_Length_3(IntPtr handle);
  [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
  [System.Security.SuppressUnmanagedCodeSecurity]
  static extern int TColStd_HArray1OfTransient_Lower_4(IntPtr handle);
  [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
  [System.Security.SuppressUnmanagedCodeSecurity]
  static extern int TColStd_HArray1OfTransient_Upper_5(IntPtr handle);
  [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
  [System.Security.SuppressUnmanagedCodeSecurity]
  static extern void TColStd_HArray1OfTransient_SetValue_6(IntPtr handle, int Index, IntPtr Value);
  [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
  [System.Security.SuppressUnmanagedCodeSecurity]
  static extern IntPtr TColStd_HArray1OfTransient_Value_7(IntPtr handle, int Index);
  [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
  [System.Security.SuppressUnmanagedCodeSecurity]
  static extern IntPtr TColStd_HArray1OfTransient_ChangeValue_8(IntPtr handle, int Index);
  [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
  [System.Security.SuppressUnmanagedCodeSecurity]
  static extern IntPtr TColStd_HArray1OfTransient_Array1_9(IntPtr handle);
  [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
  [System.Security.SuppressUnmanagedCodeSecurity]
  static extern IntPtr TColStd_HArray1OfTransient_ChangeArray1_10(IntPtr handle);
  #endregion

  #region Constructors
  /// <summary>
  /// Adopts an existing native pointer as is, without creating a new native array.
  /// </summary>
  internal HArray1OfTransient(IntPtr h) : base(h) {}
  /// <summary>
  /// The base starts with a zero pointer, and handle is assigned only once native creation returns.
  /// If that call faults, the constructor throws instead of producing a wrapper.
  /// </summary>
  public HArray1OfTransient(int Low, int Up)
   : base(IntPtr.Zero)
  {
   try {
    handle = TColStd_HArray1OfTransient_Create_0(Low, Up);
   } catch (SEHException) {
    // The parameterless exception carries no detail from the native SEH fault.
    throw new OpenCascade.Exception();
   } catch (AccessViolationException) {
    throw new OpenCascade.Exception("Access violation in OpenCascade");
   }
  }
  /// <summary>
  /// Same as the two-bound constructor, but also passes V to native creation through its IntPtr
  /// conversion.
  /// </summary>
  public HArray1OfTransient(int Low, int Up, Standard.Transient V)
   : base(IntPtr.Zero)
  {
   try {
    handle = TColStd_HArray1OfTransient_Create_1(Low, Up, (IntPtr)V);
   } catch (SEHException) {
    throw new OpenCascade.Exception();
   } catch (AccessViolationException) {
    throw new OpenCascade.Exception("Access violation in OpenCascade");
   }
  }
  #endregion

  #region Methods
  /// <summary>
  /// Hands V and this wrapper's handle to the native Init entry. No result comes back to the
  /// managed side.
  /// </summary>
  public virtual void Init(Standard.Transient V) {
   try {
    TColStd_HArray1OfTransient_Init_2(handle, (IntPtr)V);
   } catch (SEHException) {
    throw new OpenCascade.Exception();
   } catch (AccessViolationException) {
    throw new OpenCascade.Exception("Access violation in OpenCascade");
   }
  }
  /// <summary>
  /// Returns the native integer unchanged; Lower and Upper below work the same way.
  /// </summary>
  public virtual int Length() {
   try {
    int ret_val = TColStd_HArray1OfTransient_Length_3(handle);
    return ret_val;
   } catch (SEHException) {
    throw new OpenCascade.Exception();
   } catch (AccessViolationException) {
    throw new OpenCascade.Exception("Access violation in OpenCascade");
   }
  }
  public virtual int Lower() {
   try {
    int ret_val = TColStd_HArray1OfTransient_Lower_4(handle);
    return ret_val;
   } catch (SEHException) {
    throw new OpenCascade.Exception();
   } catch (AccessViolationException) {
    throw new OpenCascade.Exception("Access violation in OpenCascade");
   }
  }
  public virtual int Upper() {
   try {
    int ret_val = TColStd_HArray1OfTransient_Upper_5(handle);
    return ret_val;
   } catch (SEHException) {
    throw new OpenCascade.Exception();
   } catch (AccessViolationException) {
    throw new OpenCascade.Exception("Access violation in OpenCascade");
   }
  }
  /// <summary>
  /// Index is not checked on the managed side. An out-of-range index is reported only by the native
  /// code, and it arrives as OpenCascade.Exception only if it surfaces as an SEH fault or access
  /// violation.
  /// </summary>
  public virtual void SetValue(int Index, Standard.Transient Value) {
   try {
    TColStd_HArray1OfTransient_SetValue_6(handle, Index, (IntPtr)Value);
   } catch (SEHException) {
    throw new OpenCascade.Exception();
   } catch (AccessViolationException) {
    throw new OpenCascade.Exception("Access violation in OpenCascade");
   }
  }
  public virtual Standard.Transient Value(int Index) {
   try {
    // The as cast gives null instead of throwing when Create returns an object that is not a
    // Standard.Transient.
    Standard.Transient ret_val = OpenCascade.Handle.Create(TColStd_HArray1OfTransient_Value_7(handle, Index)) as Standard.Transient;
    return ret_val;
   } catch (SEHException) {
    throw new OpenCascade.Exception();
   } catch (AccessViolationException) {
    throw new OpenCascade.Exception("Access violation in OpenCascade");
   }
  }
  /// <summary>
  /// Wraps the result with the same Create-and-cast step as Value. It differs only in which native
  /// entry it calls.
  /// </summary>
  public virtual Standard.Transient ChangeValue(int Index) {
   try {
    Standard.Transient ret_val = OpenCascade.Handle.Create(TColStd_HArray1OfTransient_ChangeValue_8(handle, Index)) as Standard.Transient;
    return ret_val;
   } catch (SEHException) {
    throw new OpenCascade.Exception();
   } catch (AccessViolationException) {
    throw new OpenCascade.Exception("Access violation in OpenCascade");
   }
  }
  /// <summary>
  /// Wraps the returned pointer as Array1OfTransient. A Create result of another type yields null.
  /// </summary>
  public virtual Array1OfTransient Array1() {
   try {
    Array1OfTransient ret_val = OpenCascade.Handle.Create(TColStd_HArray1OfTransient_Array1_9(handle)) as Array1OfTransient;
    return ret_val;
   } catch (SEHException) {
    throw new OpenCascade.Exception();
   } catch (AccessViolationException) {
    throw new OpenCascade.Exception("Access violation in OpenCascade");
   }
  }
  /// <summary>
  /// Uses the same wrapping as Array1, but through the native ChangeArray1 entry.
  /// </summary>
  public virtual Array1OfTransient ChangeArray1() {
   try {
    Array1OfTransient ret_val = OpenCascade.Handle.Create(TColStd_HArray1OfTransient_ChangeArray1_10(handle)) as Array1OfTransient;
    return ret_val;
   } catch (SEHException) {
    throw new OpenCascade.Exception();
   } catch (AccessViolationException) {
    throw new OpenCascade.Exception("Access violation in OpenCascade");
   }
  }
  #endregion
 }
}
