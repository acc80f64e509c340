/*
 * Wraps a native one-dimensional array of gp.Vec values from OCasToDotNet.dll behind an
 * OpenCascade.Handle, and every public member forwards the stored handle to one StdCall entry
 * point, returning what comes back. A constructor must run first, because it is the only place in
 * this class where the handle gets a value, and every later call reads and changes the same native
 * array through that pointer. Vectors cross the boundary as gp.Vec values, passed by ref or
 * returned directly, while whole-array views come back as pointers that OpenCascade.Handle.Create
 * wraps again. Native failures arrive as SEHException or AccessViolationException and are rethrown
 * as OpenCascade.Exception.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace TColgp {
  [OpenCascade.ClassId(346)]
  [SuppressUnmanagedCodeSecurity]
  public class HArray1OfVec  : OpenCascade.Handle {
    /// <summary>
    /// The entry point name, not the C# method name, selects the native routine, and its numeric
    /// suffix follows the order of this list; a misspelled name only fails when the method is first
    /// called, not at compile time.
    /// </summary>
    [DllImport ("OCasToDotNet.dll", EntryPoint = "TColgp_HArray1OfVec_Create_0", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
    
  private static extern  IntPtr TColgp_HArray1OfVec_Create_0(System.Int32 Low, System.Int32 Up) ;
    [DllImport ("OCasToDotNet.dll", EntryPoint = "TColgp_HArray1OfVec_Create_1", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
    
  private static extern  IntPtr TColgp_HArray1OfVec_Create_1(System.Int32 Low, System.Int32 Up, ref gp.Vec V) ;
    [DllImport ("OCasToDotNet.dll", EntryPoint = "TColgp_HArray1OfVec_Init_2", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
    
  private static extern  void TColgp_HArray1OfVec_Init_2(System.IntPtr handle, ref gp.Vec V) ;
    [DllImport ("OCasToDotNet.dll", EntryPoint = "TColgp_HArray1OfVec_Length_3", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
    
  private static extern  System.Int32 TColgp_HArray1OfVec_Length_3(System.IntPtr handle) ;
    [DllImport ("OCasToDotNet.dll", EntryPoint = "TColgp_HArray1OfVec_Lower_4", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
    
  private static extern  System.Int32 TColgp_HArray1OfVec_Lower_4(System.IntPtr handle) ;
    [DllImport ("OCasToDotNet.dll", EntryPoint = "TColgp_HArray1OfVec_Upper_5", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
    
  private static extern  System.Int32 TColgp_HArray1OfVec_Upper_5(System.IntPtr handle) ;
    [DllImport ("OCasToDotNet.dll", EntryPoint = "TColgp_HArray1OfVec_SetValue_6", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
    
  private static extern  void TColgp_HArray1OfVec_SetValue_6(System.IntPtr handle, System.Int32 Index, ref gp.Vec Value) ;
    [DllImport ("OCasToDotNet.dll", EntryPoint = "TColgp_HArray1OfVec_Value_7", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
    
  private static extern  gp.Vec TColgp_HArray1OfVec_Value_7(System.IntPtr handle, System.Int32 Index) ;
    [DllImport ("OCasToDotNet.dll", EntryPoint = "TColgp_HArray1OfVec_ChangeValue_8", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
    
  private static extern  gp.Vec TColgp_HArray1OfVec_ChangeValue_8(System.IntPtr handle, System.Int32 Index) ;
    [DllImport ("OCasToDotNet.dll", EntryPoint = "TColgp_HArray1OfVec_Array1_9", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
    
  private static extern  IntPtr TColgp_HArray1OfVec_Array1_9(System.IntPtr handle) ;
    [DllImport ("OCasToDotNet.dll", EntryPoint = "TColgp_HArray1OfVec_ChangeArray1_10", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
    
  private static extern  IntPtr TColgp_HArray1OfVec_ChangeArray1_10(System.IntPtr handle) ;
    /// <summary>
    /// Wraps a pointer that already refers to a native array by passing it to the base constructor,
    /// without calling any Create entry point.
    /// </summary>
    internal HArray1OfVec (System.IntPtr h) : base (h) {
		}
    
    /// <summary>
    /// The base starts with a zero pointer and the real one is assigned inside the try block, so a
    /// failure during native creation is translated like any other call and the object never
    /// reaches the caller.
    /// </summary>
    public HArray1OfVec(System.Int32 Low, System.Int32 Up) : base (System.IntPtr.Zero)
    {
      try {
        // Low and Up become the bounds that Lower and Upper later report; for OpenCascade arrays,
        // Low 1 and Up 3 give a Length of 3.
        handle = TColgp_HArray1OfVec_Create_0(Low, Up);
      }
      catch (SEHException) {
        // The native error details are not carried over, and only the access violation case below
        // gets a message.
        throw new OpenCascade.Exception();
      }
      catch (AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// Same as the two-bound constructor, but V goes by ref to the native side as the starting
    /// value for the elements.
    /// </summary>
    public HArray1OfVec(System.Int32 Low, System.Int32 Up, ref gp.Vec V) : base (System.IntPtr.Zero)
    {
      try {
        handle = TColgp_HArray1OfVec_Create_1(Low, Up, ref V);
      }
      catch (SEHException) {
        throw new OpenCascade.Exception();
      }
      catch (AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }



    /// <summary>
    /// V is passed by ref to the native array, which sets its elements from it; the handle must
    /// already come from a constructor or the internal wrapper.
    /// </summary>
    public virtual void Init(ref gp.Vec V)
    {
      try {
        TColgp_HArray1OfVec_Init_2(handle, ref V);
      }
      catch (SEHException) {
        throw new OpenCascade.Exception();
      }
      catch (AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }


    /// <summary>
    /// The count comes from the native side on each call and nothing is cached here.
    /// </summary>
    public virtual System.Int32 Length()
    {
      try {
        System.Int32 __ocas_ret = TColgp_HArray1OfVec_Length_3(handle);
        return __ocas_ret;
      }
      catch (SEHException) {
        throw new OpenCascade.Exception();
      }
      catch (AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }


    public virtual System.Int32 Lower()
    {
      try {
        System.Int32 __ocas_ret = TColgp_HArray1OfVec_Lower_4(handle);
        return __ocas_ret;
      }
      catch (SEHException) {
        throw new OpenCascade.Exception();
      }
      catch (AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }


    public virtual System.Int32 Upper()
    {
      try {
        System.Int32 __ocas_ret = TColgp_HArray1OfVec_Upper_5(handle);
        return __ocas_ret;
      }
      catch (SEHException) {
        throw new OpenCascade.Exception();
      }
      catch (AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }


    /// <summary>
    /// No range check happens in C#, so Index must lie between Lower() and Upper(), and any native
    /// failure is rethrown as OpenCascade.Exception.
    /// </summary>
    public virtual void SetValue(System.Int32 Index, ref gp.Vec Value)
    {
      try {
        TColgp_HArray1OfVec_SetValue_6(handle, Index, ref Value);
      }
      catch (SEHException) {
        throw new OpenCascade.Exception();
      }
      catch (AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }


    /// <summary>
    /// Returns the gp.Vec that the native call hands back for Index; ChangeValue below has the same
    /// signature and return shape but goes through its own entry point.
    /// </summary>
    public virtual gp.Vec Value(System.Int32 Index)
    {
      try {
        gp.Vec __ocas_ret = TColgp_HArray1OfVec_Value_7(handle, Index);
        return __ocas_ret;
      }
      catch (SEHException) {
        throw new OpenCascade.Exception();
      }
      catch (AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }


    public virtual gp.Vec ChangeValue(System.Int32 Index)
    {
      try {
        gp.Vec __ocas_ret = TColgp_HArray1OfVec_ChangeValue_8(handle, Index);
        return __ocas_ret;
      }
      catch (SEHException) {
        throw new OpenCascade.Exception();
      }
      catch (AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }


    /// <summary>
    /// The native pointer is wrapped through OpenCascade.Handle.Create, and the as cast yields null
    /// rather than throwing when the created wrapper is not an Array1OfVec.
    /// </summary>
    public virtual Array1OfVec Array1()
    {
      try {
        Array1OfVec __ocas_ret = OpenCascade.Handle.Create(TColgp_HArray1OfVec_Array1_9(handle)) as Array1OfVec;
        return __ocas_ret;
      }
      catch (SEHException) {
        throw new OpenCascade.Exception();
      }
      catch (AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }


    /// <summary>
    /// Same wrapping and null-on-mismatch behaviour as Array1, through the ChangeArray1 entry
    /// point.
    /// </summary>
    public virtual Array1OfVec ChangeArray1()
    {
      try {
        Array1OfVec __ocas_ret = OpenCascade.Handle.Create(TColgp_HArray1OfVec_ChangeArray1_10(handle)) as Array1OfVec;
        return __ocas_ret;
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
