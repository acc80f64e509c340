/*
 * Wraps a native two-dimensional array of gp.Lin2d lines from OCasToDotNet.dll behind an
 * OpenCascade.Handle, addressed by row and column within bounds fixed at construction. Each public
 * member forwards the stored handle to one StdCall entry point and turns SEHException and
 * AccessViolationException into OpenCascade.Exception. Unlike the vector array above, lines cross
 * the boundary as pointers. Arguments pass through an explicit conversion of gp.Lin2d to IntPtr,
 * and results come back as pointers that OpenCascade.Handle.Create wraps again. A constructor has
 * to run before any other member, because only it fills the handle that every later call reads.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace TColgp {
  [OpenCascade.ClassId(350)]
  [SuppressUnmanagedCodeSecurity]
  public class HArray2OfLin2d  : OpenCascade.Handle {
    /// <summary>
    /// R1 and R2 bound the rows and C1 and C2 the columns, in the same pair order that LowerRow,
    /// UpperRow, LowerCol and UpperCol later report.
    /// </summary>
    [DllImport ("OCasToDotNet.dll", EntryPoint = "TColgp_HArray2OfLin2d_Create_0", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
    
  private static extern  IntPtr TColgp_HArray2OfLin2d_Create_0(System.Int32 R1, System.Int32 R2, System.Int32 C1, System.Int32 C2) ;
    /// <summary>
    /// Unlike the gp.Vec array, the fill value goes over as a plain pointer obtained from gp.Lin2d
    /// by explicit conversion, not as a ref struct.
    /// </summary>
    [DllImport ("OCasToDotNet.dll", EntryPoint = "TColgp_HArray2OfLin2d_Create_1", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
    
  private static extern  IntPtr TColgp_HArray2OfLin2d_Create_1(System.Int32 R1, System.Int32 R2, System.Int32 C1, System.Int32 C2, System.IntPtr V) ;
    [DllImport ("OCasToDotNet.dll", EntryPoint = "TColgp_HArray2OfLin2d_Init_2", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
    
  private static extern  void TColgp_HArray2OfLin2d_Init_2(System.IntPtr handle, System.IntPtr V) ;
    [DllImport ("OCasToDotNet.dll", EntryPoint = "TColgp_HArray2OfLin2d_ColLength_3", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
    
  private static extern  System.Int32 TColgp_HArray2OfLin2d_ColLength_3(System.IntPtr handle) ;
    [DllImport ("OCasToDotNet.dll", EntryPoint = "TColgp_HArray2OfLin2d_RowLength_4", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
    
  private static extern  System.Int32 TColgp_HArray2OfLin2d_RowLength_4(System.IntPtr handle) ;
    [DllImport ("OCasToDotNet.dll", EntryPoint = "TColgp_HArray2OfLin2d_LowerCol_5", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
    
  private static extern  System.Int32 TColgp_HArray2OfLin2d_LowerCol_5(System.IntPtr handle) ;
    [DllImport ("OCasToDotNet.dll", EntryPoint = "TColgp_HArray2OfLin2d_LowerRow_6", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
    
  private static extern  System.Int32 TColgp_HArray2OfLin2d_LowerRow_6(System.IntPtr handle) ;
    [DllImport ("OCasToDotNet.dll", EntryPoint = "TColgp_HArray2OfLin2d_UpperCol_7", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
    
  private static extern  System.Int32 TColgp_HArray2OfLin2d_UpperCol_7(System.IntPtr handle) ;
    [DllImport ("OCasToDotNet.dll", EntryPoint = "TColgp_HArray2OfLin2d_UpperRow_8", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
    
  private static extern  System.Int32 TColgp_HArray2OfLin2d_UpperRow_8(System.IntPtr handle) ;
    [DllImport ("OCasToDotNet.dll", EntryPoint = "TColgp_HArray2OfLin2d_SetValue_9", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
    
  private static extern  void TColgp_HArray2OfLin2d_SetValue_9(System.IntPtr handle, System.Int32 Row, System.Int32 Col, System.IntPtr Value) ;
    [DllImport ("OCasToDotNet.dll", EntryPoint = "TColgp_HArray2OfLin2d_Value_10", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
    
  private static extern  IntPtr TColgp_HArray2OfLin2d_Value_10(System.IntPtr handle, System.Int32 Row, System.Int32 Col) ;
    [DllImport ("OCasToDotNet.dll", EntryPoint = "TColgp_HArray2OfLin2d_ChangeValue_11", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
    
  private static extern  IntPtr TColgp_HArray2OfLin2d_ChangeValue_11(System.IntPtr handle, System.Int32 Row, System.Int32 Col) ;
    [DllImport ("OCasToDotNet.dll", EntryPoint = "TColgp_HArray2OfLin2d_Array2_12", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
    
  private static extern  IntPtr TColgp_HArray2OfLin2d_Array2_12(System.IntPtr handle) ;
    [DllImport ("OCasToDotNet.dll", EntryPoint = "TColgp_HArray2OfLin2d_ChangeArray2_13", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
    
  private static extern  IntPtr TColgp_HArray2OfLin2d_ChangeArray2_13(System.IntPtr handle) ;
    /// <summary>
    /// Wraps a pointer that already refers to a native array by handing it to the base constructor,
    /// without creating a new one.
    /// </summary>
    internal HArray2OfLin2d (System.IntPtr h) : base (h) {
		}
    
    /// <summary>
    /// Row bounds come first, then column bounds; for OpenCascade arrays, R1 0, R2 2, C1 1 and C2 4
    /// give 3 rows and 4 columns, so ColLength reports 3 and RowLength reports 4.
    /// </summary>
    public HArray2OfLin2d(System.Int32 R1, System.Int32 R2, System.Int32 C1, System.Int32 C2) : base (System.IntPtr.Zero)
    {
      try {
        handle = TColgp_HArray2OfLin2d_Create_0(R1, R2, C1, C2);
      }
      catch (SEHException) {
        throw new OpenCascade.Exception();
      }
      catch (AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// V is turned into its native pointer with the explicit IntPtr cast and serves as the starting
    /// value for the cells.
    /// </summary>
    public HArray2OfLin2d(System.Int32 R1, System.Int32 R2, System.Int32 C1, System.Int32 C2, gp.Lin2d V) : base (System.IntPtr.Zero)
    {
      try {
        handle = TColgp_HArray2OfLin2d_Create_1(R1, R2, C1, C2, (System.IntPtr) V);
      }
      catch (SEHException) {
        throw new OpenCascade.Exception();
      }
      catch (AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }



    /// <summary>
    /// No null check happens here, and V goes straight through the explicit IntPtr conversion
    /// before the native side sets the cells from it.
    /// </summary>
    public virtual void Init(gp.Lin2d V)
    {
      try {
        TColgp_HArray2OfLin2d_Init_2(handle, (System.IntPtr) V);
      }
      catch (SEHException) {
        throw new OpenCascade.Exception();
      }
      catch (AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }


    /// <summary>
    /// ColLength counts the rows, which is the length of one column, while RowLength counts the
    /// columns; both are read from the native side on each call.
    /// </summary>
    public virtual System.Int32 ColLength()
    {
      try {
        System.Int32 __ocas_ret = TColgp_HArray2OfLin2d_ColLength_3(handle);
        return __ocas_ret;
      }
      catch (SEHException) {
        throw new OpenCascade.Exception();
      }
      catch (AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }


    public virtual System.Int32 RowLength()
    {
      try {
        System.Int32 __ocas_ret = TColgp_HArray2OfLin2d_RowLength_4(handle);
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
    /// The four bound accessors report what the constructor received, and the native side holds
    /// these values, so nothing is cached in C#.
    /// </summary>
    public virtual System.Int32 LowerCol()
    {
      try {
        System.Int32 __ocas_ret = TColgp_HArray2OfLin2d_LowerCol_5(handle);
        return __ocas_ret;
      }
      catch (SEHException) {
        throw new OpenCascade.Exception();
      }
      catch (AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }


    public virtual System.Int32 LowerRow()
    {
      try {
        System.Int32 __ocas_ret = TColgp_HArray2OfLin2d_LowerRow_6(handle);
        return __ocas_ret;
      }
      catch (SEHException) {
        throw new OpenCascade.Exception();
      }
      catch (AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }


    public virtual System.Int32 UpperCol()
    {
      try {
        System.Int32 __ocas_ret = TColgp_HArray2OfLin2d_UpperCol_7(handle);
        return __ocas_ret;
      }
      catch (SEHException) {
        throw new OpenCascade.Exception();
      }
      catch (AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }


    public virtual System.Int32 UpperRow()
    {
      try {
        System.Int32 __ocas_ret = TColgp_HArray2OfLin2d_UpperRow_8(handle);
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
    /// Row comes before Col, in the same order as the bounds; there is no range check in C#, so an
    /// index outside LowerRow..UpperRow or LowerCol..UpperCol is left to the native side.
    /// </summary>
    public virtual void SetValue(System.Int32 Row, System.Int32 Col, gp.Lin2d Value)
    {
      try {
        TColgp_HArray2OfLin2d_SetValue_9(handle, Row, Col, (System.IntPtr) Value);
      }
      catch (SEHException) {
        throw new OpenCascade.Exception();
      }
      catch (AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }


    /// <summary>
    /// The returned pointer is wrapped through OpenCascade.Handle.Create, and the as cast gives
    /// null instead of an exception when the wrapper is not a gp.Lin2d.
    /// </summary>
    public virtual gp.Lin2d Value(System.Int32 Row, System.Int32 Col)
    {
      try {
        gp.Lin2d __ocas_ret = OpenCascade.Handle.Create(TColgp_HArray2OfLin2d_Value_10(handle, Row, Col)) as gp.Lin2d;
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
    /// Same wrapping and null-on-mismatch behaviour as Value, through the ChangeValue entry point.
    /// </summary>
    public virtual gp.Lin2d ChangeValue(System.Int32 Row, System.Int32 Col)
    {
      try {
        gp.Lin2d __ocas_ret = OpenCascade.Handle.Create(TColgp_HArray2OfLin2d_ChangeValue_11(handle, Row, Col)) as gp.Lin2d;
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
    /// Returns the whole array as an Array2OfLin2d built from the pointer the native call returns,
    /// or null when Handle.Create produces a different type.
    /// </summary>
    public virtual Array2OfLin2d Array2()
    {
      try {
        Array2OfLin2d __ocas_ret = OpenCascade.Handle.Create(TColgp_HArray2OfLin2d_Array2_12(handle)) as Array2OfLin2d;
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
    /// Same as Array2, but through the ChangeArray2 entry point.
    /// </summary>
    public virtual Array2OfLin2d ChangeArray2()
    {
      try {
        Array2OfLin2d __ocas_ret = OpenCascade.Handle.Create(TColgp_HArray2OfLin2d_ChangeArray2_13(handle)) as Array2OfLin2d;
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
