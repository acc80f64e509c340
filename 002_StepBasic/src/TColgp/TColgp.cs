/*
 * Exposes native arrays of gp.Dir, gp.Dir2d and gp.Vec2d values to .NET by forwarding each call
 * through P/Invoke to OCasToDotNet.dll. Each wrapper keeps a native pointer in the handle field it
 * inherits from OpenCascade.Handle. The public constructors start the base with IntPtr.Zero and
 * then store the pointer that a native create call returns, while the internal constructors adopt
 * a pointer that already exists. Every public member passes that pointer, plus its own arguments,
 * to one extern function and turns SEHException or AccessViolationException into
 * OpenCascade.Exception. HArray2OfDir and HArray1OfDir2d can also return their contents as
 * Array2OfDir or Array1OfDir2d wrappers built by OpenCascade.Handle.Create, whereas Array2OfVec2d
 * has Destroy instead.
 */
namespace TColgp {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native two-dimensional gp.Dir array. Its row bounds R1, R2 and column bounds C1, C2 are
/// fixed by whichever constructor creates it, and all later calls read or write through the stored
/// handle.
/// </summary>
[OpenCascade.ClassId(354)]
[System.Security.SuppressUnmanagedCodeSecurity()]
public class HArray2OfDir : OpenCascade.Handle {
  /// <summary>
  /// Adopts a pointer that native code has already produced, and makes no create call. The pointer
  /// must already refer to an object of this kind, because each member passes it straight to the
  /// matching extern.
  /// </summary>
  internal HArray2OfDir(IntPtr h) : base(h) {
  }

  /// <summary>
  /// Each extern binds by name to an export of OCasToDotNet.dll with the StdCall convention.
  /// SuppressUnmanagedCodeSecurity skips the code-access security stack walk that would otherwise
  /// run before every native call.
  /// </summary>
  [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
  [System.Security.SuppressUnmanagedCodeSecurity()]
  private extern static IntPtr TColgp_HArray2OfDir_Create_0(int R1, int R2, int C1, int C2);
  /// <summary>
  /// The base starts with IntPtr.Zero, and the pointer is assigned only after the native create
  /// call returns. If that call throws, handle stays zero and the converted exception leaves the
  /// constructor. The bounds are passed through unchanged, rows first and then columns.
  /// </summary>
  public HArray2OfDir(int R1, int R2, int C1, int C2) : base(IntPtr.Zero) {
  try {
      handle = TColgp_HArray2OfDir_Create_0(R1, R2, C1, C2);
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
  }


  [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
  [System.Security.SuppressUnmanagedCodeSecurity()]
  private extern static IntPtr TColgp_HArray2OfDir_Create_1(int R1, int R2, int C1, int C2, ref gp.Dir V);
  /// <summary>
  /// Does the same as the four-bound constructor but also hands V to the create call. Because V is
  /// passed by reference, native code reads the caller's own variable in place instead of a
  /// marshalled copy.
  /// </summary>
  public HArray2OfDir(int R1, int R2, int C1, int C2, ref gp.Dir V) : base(IntPtr.Zero) {
  try {
      handle = TColgp_HArray2OfDir_Create_1(R1, R2, C1, C2, ref V);
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
  }


  [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
  [System.Security.SuppressUnmanagedCodeSecurity()]
  private extern static void TColgp_HArray2OfDir_Init_2(IntPtr handle, ref gp.Dir V);
  /// <summary>
  /// Sends the current handle and V, by reference, to the native Init entry point. Nothing is
  /// returned, so whatever the call does to the array happens entirely on the native side.
  /// </summary>
  public virtual void Init(ref gp.Dir V) {
  try {
      TColgp_HArray2OfDir_Init_2(handle, ref V);
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
  }


  [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
  [System.Security.SuppressUnmanagedCodeSecurity()]
  private extern static int TColgp_HArray2OfDir_ColLength_3(IntPtr handle);
  /// <summary>
  /// Returns the int reported by native code for this handle, unchanged. Nothing is cached on the
  /// wrapper, so each call crosses into native code again.
  /// </summary>
  public virtual int ColLength() {
   try {
      int ret_val = TColgp_HArray2OfDir_ColLength_3(handle);
      return ret_val;
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
  }


  [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
  [System.Security.SuppressUnmanagedCodeSecurity()]
  private extern static int TColgp_HArray2OfDir_RowLength_4(IntPtr handle);
  /// <summary>
  /// Like ColLength, this reads a fresh int from native code on every call. It is not computed in
  /// managed code from the lower and upper bounds.
  /// </summary>
  public virtual int RowLength() {
   try {
      int ret_val = TColgp_HArray2OfDir_RowLength_4(handle);
      return ret_val;
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
  }


  [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
  [System.Security.SuppressUnmanagedCodeSecurity()]
  private extern static int TColgp_HArray2OfDir_LowerCol_5(IntPtr handle);
  /// <summary>
  /// LowerCol, LowerRow, UpperCol and UpperRow each make one native call with the handle. They give
  /// a caller the current bounds to use when choosing the Row and Col arguments for Value and
  /// SetValue.
  /// </summary>
  public virtual int LowerCol() {
   try {
      int ret_val = TColgp_HArray2OfDir_LowerCol_5(handle);
      return ret_val;
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
  }


  [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
  [System.Security.SuppressUnmanagedCodeSecurity()]
  private extern static int TColgp_HArray2OfDir_LowerRow_6(IntPtr handle);
  public virtual int LowerRow() {
   try {
      int ret_val = TColgp_HArray2OfDir_LowerRow_6(handle);
      return ret_val;
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
  }


  [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
  [System.Security.SuppressUnmanagedCodeSecurity()]
  private extern static int TColgp_HArray2OfDir_UpperCol_7(IntPtr handle);
  public virtual int UpperCol() {
   try {
      int ret_val = TColgp_HArray2OfDir_UpperCol_7(handle);
      return ret_val;
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
  }


  [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
  [System.Security.SuppressUnmanagedCodeSecurity()]
  private extern static int TColgp_HArray2OfDir_UpperRow_8(IntPtr handle);
  public virtual int UpperRow() {
   try {
      int ret_val = TColgp_HArray2OfDir_UpperRow_8(handle);
      return ret_val;
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
  }


  [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
  [System.Security.SuppressUnmanagedCodeSecurity()]
  private extern static void TColgp_HArray2OfDir_SetValue_9(IntPtr handle, int Row, int Col, ref gp.Dir Value);
  /// <summary>
  /// Row and Col are forwarded unchanged, and Value is passed by reference. This wrapper does no
  /// bounds check, so an out-of-range index is handled by native code, and any fault there arrives
  /// here as OpenCascade.Exception.
  /// </summary>
  public virtual void SetValue(int Row, int Col, ref gp.Dir Value) {
  try {
      TColgp_HArray2OfDir_SetValue_9(handle, Row, Col, ref Value);
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
  }


  [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
  [System.Security.SuppressUnmanagedCodeSecurity()]
  private extern static gp.Dir TColgp_HArray2OfDir_Value_10(IntPtr handle, int Row, int Col);
  /// <summary>
  /// The gp.Dir result is marshalled back as a value. The caller therefore holds its own copy, and
  /// changing that copy does not touch the element stored at (Row, Col).
  /// </summary>
  public virtual gp.Dir Value(int Row, int Col) {
   try {
      gp.Dir ret_val = TColgp_HArray2OfDir_Value_10(handle, Row, Col);
      return ret_val;
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
  }


  [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
  [System.Security.SuppressUnmanagedCodeSecurity()]
  private extern static gp.Dir TColgp_HArray2OfDir_ChangeValue_11(IntPtr handle, int Row, int Col);
  /// <summary>
  /// Has the same arguments and return type as Value but uses its own native entry point. The
  /// gp.Dir it returns also arrives in managed code as a copy.
  /// </summary>
  public virtual gp.Dir ChangeValue(int Row, int Col) {
   try {
      gp.Dir ret_val = TColgp_HArray2OfDir_ChangeValue_11(handle, Row, Col);
      return ret_val;
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
  }


  [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
  [System.Security.SuppressUnmanagedCodeSecurity()]
  private extern static IntPtr TColgp_HArray2OfDir_Array2_12(IntPtr handle);
  /// <summary>
  /// Wraps the pointer returned by native code through OpenCascade.Handle.Create. Because the cast
  /// uses as, an object of any other type produces null rather than an InvalidCastException, so
  /// callers should expect a null result.
  /// </summary>
  public virtual Array2OfDir Array2() {
   try {
      Array2OfDir ret_val = OpenCascade.Handle.Create(TColgp_HArray2OfDir_Array2_12(handle)) as Array2OfDir;
      return ret_val;
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
  }


  [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
  [System.Security.SuppressUnmanagedCodeSecurity()]
  private extern static IntPtr TColgp_HArray2OfDir_ChangeArray2_13(IntPtr handle);
  /// <summary>
  /// Wraps its result the same way as Array2 but calls a separate native entry point, so the same
  /// null result from the as cast applies when the created object is not an Array2OfDir.
  /// </summary>
  public virtual Array2OfDir ChangeArray2() {
   try {
      Array2OfDir ret_val = OpenCascade.Handle.Create(TColgp_HArray2OfDir_ChangeArray2_13(handle)) as Array2OfDir;
      return ret_val;
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
  }

} // end class HArray2OfDir

} // end namespace TColgp

namespace TColgp {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// One-dimensional counterpart for gp.Dir2d values. It has a single Low..Up index pair instead of
/// separate row and column bounds, and it keeps the same handle ownership and exception conversion
/// as HArray2OfDir.
/// </summary>
[OpenCascade.ClassId(339)]
[System.Security.SuppressUnmanagedCodeSecurity()]
public class HArray1OfDir2d : OpenCascade.Handle {
  /// <summary>
  /// Adopts an existing native pointer without any create call. The pointer must already refer to
  /// an object of this kind for the later calls to make sense.
  /// </summary>
  internal HArray1OfDir2d(IntPtr h) : base(h) {
  }

  [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
  [System.Security.SuppressUnmanagedCodeSecurity()]
  private extern static IntPtr TColgp_HArray1OfDir2d_Create_0(int Low, int Up);
  /// <summary>
  /// Low and Up go to native code unchanged. Until the create call returns, handle holds
  /// IntPtr.Zero, which is also what it keeps if that call throws.
  /// </summary>
  public HArray1OfDir2d(int Low, int Up) : base(IntPtr.Zero) {
  try {
      handle = TColgp_HArray1OfDir2d_Create_0(Low, Up);
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
  }


  [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
  [System.Security.SuppressUnmanagedCodeSecurity()]
  private extern static IntPtr TColgp_HArray1OfDir2d_Create_1(int Low, int Up, ref gp.Dir2d V);
  /// <summary>
  /// Adds V, by reference, to the create call. The argument order Low, Up, V matches the extern's
  /// parameter list exactly, and the marshaller depends on that order.
  /// </summary>
  public HArray1OfDir2d(int Low, int Up, ref gp.Dir2d V) : base(IntPtr.Zero) {
  try {
      handle = TColgp_HArray1OfDir2d_Create_1(Low, Up, ref V);
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
  }


  [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
  [System.Security.SuppressUnmanagedCodeSecurity()]
  private extern static void TColgp_HArray1OfDir2d_Init_2(IntPtr handle, ref gp.Dir2d V);
  /// <summary>
  /// Sends the handle and V, by reference, to the native Init entry point. Any effect on the
  /// elements happens in native code, and the wrapper itself keeps no copy of V.
  /// </summary>
  public virtual void Init(ref gp.Dir2d V) {
  try {
      TColgp_HArray1OfDir2d_Init_2(handle, ref V);
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
  }


  [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
  [System.Security.SuppressUnmanagedCodeSecurity()]
  private extern static int TColgp_HArray1OfDir2d_Length_3(IntPtr handle);
  /// <summary>
  /// Returns the native length for this handle as it is. This is a separate native call, not Upper
  /// minus Lower plus one worked out in managed code.
  /// </summary>
  public virtual int Length() {
   try {
      int ret_val = TColgp_HArray1OfDir2d_Length_3(handle);
      return ret_val;
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
  }


  [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
  [System.Security.SuppressUnmanagedCodeSecurity()]
  private extern static int TColgp_HArray1OfDir2d_Lower_4(IntPtr handle);
  /// <summary>
  /// Lower and Upper each cross into native code on every call. Neither bound is stored on the
  /// wrapper, so the values always come from the native object.
  /// </summary>
  public virtual int Lower() {
   try {
      int ret_val = TColgp_HArray1OfDir2d_Lower_4(handle);
      return ret_val;
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
  }


  [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
  [System.Security.SuppressUnmanagedCodeSecurity()]
  private extern static int TColgp_HArray1OfDir2d_Upper_5(IntPtr handle);
  public virtual int Upper() {
   try {
      int ret_val = TColgp_HArray1OfDir2d_Upper_5(handle);
      return ret_val;
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
  }


  [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
  [System.Security.SuppressUnmanagedCodeSecurity()]
  private extern static void TColgp_HArray1OfDir2d_SetValue_6(IntPtr handle, int Index, ref gp.Dir2d Value);
  /// <summary>
  /// Index is forwarded unchanged and Value is passed by reference. This wrapper does not check the
  /// range, and native faults arrive as OpenCascade.Exception.
  /// </summary>
  public virtual void SetValue(int Index, ref gp.Dir2d Value) {
  try {
      TColgp_HArray1OfDir2d_SetValue_6(handle, Index, ref Value);
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
  }


  [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
  [System.Security.SuppressUnmanagedCodeSecurity()]
  private extern static gp.Dir2d TColgp_HArray1OfDir2d_Value_7(IntPtr handle, int Index);
  /// <summary>
  /// Returns a gp.Dir2d copy marshalled out of native memory. Changing the returned value leaves
  /// the element at Index as it was.
  /// </summary>
  public virtual gp.Dir2d Value(int Index) {
   try {
      gp.Dir2d ret_val = TColgp_HArray1OfDir2d_Value_7(handle, Index);
      return ret_val;
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
  }


  [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
  [System.Security.SuppressUnmanagedCodeSecurity()]
  private extern static gp.Dir2d TColgp_HArray1OfDir2d_ChangeValue_8(IntPtr handle, int Index);
  /// <summary>
  /// Has the same signature as Value but uses a distinct native entry point. Its gp.Dir2d result
  /// also reaches the caller as a copy.
  /// </summary>
  public virtual gp.Dir2d ChangeValue(int Index) {
   try {
      gp.Dir2d ret_val = TColgp_HArray1OfDir2d_ChangeValue_8(handle, Index);
      return ret_val;
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
  }


  [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
  [System.Security.SuppressUnmanagedCodeSecurity()]
  private extern static IntPtr TColgp_HArray1OfDir2d_Array1_9(IntPtr handle);
  /// <summary>
  /// Builds the wrapper with OpenCascade.Handle.Create and an as cast. If the created object is not
  /// an Array1OfDir2d, the method returns null instead of throwing.
  /// </summary>
  public virtual Array1OfDir2d Array1() {
   try {
      Array1OfDir2d ret_val = OpenCascade.Handle.Create(TColgp_HArray1OfDir2d_Array1_9(handle)) as Array1OfDir2d;
      return ret_val;
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
  }


  [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
  [System.Security.SuppressUnmanagedCodeSecurity()]
  private extern static IntPtr TColgp_HArray1OfDir2d_ChangeArray1_10(IntPtr handle);
  /// <summary>
  /// Same wrapping as Array1 through its own native entry point, so a null result is possible for
  /// the same reason.
  /// </summary>
  public virtual Array1OfDir2d ChangeArray1() {
   try {
      Array1OfDir2d ret_val = OpenCascade.Handle.Create(TColgp_HArray1OfDir2d_ChangeArray1_10(handle)) as Array1OfDir2d;
      return ret_val;
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
  }

} // end class HArray1OfDir2d

} // end namespace TColgp

namespace TColgp {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native two-dimensional gp.Vec2d array. Unlike the two classes above, it has a Destroy
/// method and no member that returns another wrapper.
/// </summary>
[OpenCascade.ClassId(332)]
[System.Security.SuppressUnmanagedCodeSecurity()]
public class Array2OfVec2d : OpenCascade.Handle {
  /// <summary>
  /// Adopts an existing native pointer without a create call. The pointer must already refer to an
  /// object of this kind, because each member passes it straight to the matching extern.
  /// </summary>
  internal Array2OfVec2d(IntPtr h) : base(h) {
  }

  [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
  [System.Security.SuppressUnmanagedCodeSecurity()]
  private extern static IntPtr TColgp_Array2OfVec2d_Create_0(int R1, int R2, int C1, int C2);
  /// <summary>
  /// R1, R2, C1 and C2 go to native code unchanged. If the create call throws, handle remains
  /// IntPtr.Zero.
  /// </summary>
  public Array2OfVec2d(int R1, int R2, int C1, int C2) : base(IntPtr.Zero) {
  try {
      handle = TColgp_Array2OfVec2d_Create_0(R1, R2, C1, C2);
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
  }


  [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
  [System.Security.SuppressUnmanagedCodeSecurity()]
  private extern static IntPtr TColgp_Array2OfVec2d_Create_2(ref gp.Vec2d Item, int R1, int R2, int C1, int C2);
  /// <summary>
  /// Here the item comes first, before R1, R2, C1 and C2, to match the extern. This differs from
  /// HArray2OfDir, whose value argument comes after the bounds.
  /// </summary>
  public Array2OfVec2d(ref gp.Vec2d Item, int R1, int R2, int C1, int C2) : base(IntPtr.Zero) {
  try {
      handle = TColgp_Array2OfVec2d_Create_2(ref Item, R1, R2, C1, C2);
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
  }


  [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
  [System.Security.SuppressUnmanagedCodeSecurity()]
  private extern static void TColgp_Array2OfVec2d_Init_3(IntPtr handle, ref gp.Vec2d V);
  /// <summary>
  /// Sends the handle and V, by reference, to the native Init entry point. Nothing is returned, so
  /// any change to the elements happens on the native side.
  /// </summary>
  public virtual void Init(ref gp.Vec2d V) {
  try {
      TColgp_Array2OfVec2d_Init_3(handle, ref V);
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
  }


  [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
  [System.Security.SuppressUnmanagedCodeSecurity()]
  private extern static void TColgp_Array2OfVec2d_Destroy_4(IntPtr handle);
  /// <summary>
  /// Hands the current handle to the native destroy entry point. This method does not change the
  /// handle field, so the wrapper still holds the same pointer afterwards.
  /// </summary>
  public virtual void Destroy() {
  try {
      TColgp_Array2OfVec2d_Destroy_4(handle);
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
  }


  [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
  [System.Security.SuppressUnmanagedCodeSecurity()]
  private extern static int TColgp_Array2OfVec2d_ColLength_6(IntPtr handle);
  /// <summary>
  /// Returns the int that native code reports for this handle, with no caching. RowLength below
  /// follows the same pattern through its own entry point.
  /// </summary>
  public virtual int ColLength() {
   try {
      int ret_val = TColgp_Array2OfVec2d_ColLength_6(handle);
      return ret_val;
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
  }


  [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
  [System.Security.SuppressUnmanagedCodeSecurity()]
  private extern static int TColgp_Array2OfVec2d_RowLength_7(IntPtr handle);
  public virtual int RowLength() {
   try {
      int ret_val = TColgp_Array2OfVec2d_RowLength_7(handle);
      return ret_val;
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
  }


  [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
  [System.Security.SuppressUnmanagedCodeSecurity()]
  private extern static int TColgp_Array2OfVec2d_LowerCol_8(IntPtr handle);
  /// <summary>
  /// LowerCol, LowerRow, UpperCol and UpperRow each make one native call and return its int
  /// directly. They are the bounds a caller reads before indexing with Value or SetValue.
  /// </summary>
  public virtual int LowerCol() {
   try {
      int ret_val = TColgp_Array2OfVec2d_LowerCol_8(handle);
      return ret_val;
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
  }


  [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
  [System.Security.SuppressUnmanagedCodeSecurity()]
  private extern static int TColgp_Array2OfVec2d_LowerRow_9(IntPtr handle);
  public virtual int LowerRow() {
   try {
      int ret_val = TColgp_Array2OfVec2d_LowerRow_9(handle);
      return ret_val;
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
  }


  [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
  [System.Security.SuppressUnmanagedCodeSecurity()]
  private extern static int TColgp_Array2OfVec2d_UpperCol_10(IntPtr handle);
  public virtual int UpperCol() {
   try {
      int ret_val = TColgp_Array2OfVec2d_UpperCol_10(handle);
      return ret_val;
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
  }


  [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
  [System.Security.SuppressUnmanagedCodeSecurity()]
  private extern static int TColgp_Array2OfVec2d_UpperRow_11(IntPtr handle);
  public virtual int UpperRow() {
   try {
      int ret_val = TColgp_Array2OfVec2d_UpperRow_11(handle);
      return ret_val;
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
  }


  [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
  [System.Security.SuppressUnmanagedCodeSecurity()]
  private extern static void TColgp_Array2OfVec2d_SetValue_12(IntPtr handle, int Row, int Col, ref gp.Vec2d Value);
  /// <summary>
  /// Row and Col are forwarded unchanged, and Value is passed by reference. Range handling is left
  /// to native code, and failures surface as OpenCascade.Exception.
  /// </summary>
  public virtual void SetValue(int Row, int Col, ref gp.Vec2d Value) {
  try {
      TColgp_Array2OfVec2d_SetValue_12(handle, Row, Col, ref Value);
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
  }


  [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
  [System.Security.SuppressUnmanagedCodeSecurity()]
  private extern static gp.Vec2d TColgp_Array2OfVec2d_Value_13(IntPtr handle, int Row, int Col);
  /// <summary>
  /// The gp.Vec2d result is marshalled back as a copy, so changing it does not alter the element
  /// stored at (Row, Col).
  /// </summary>
  public virtual gp.Vec2d Value(int Row, int Col) {
   try {
      gp.Vec2d ret_val = TColgp_Array2OfVec2d_Value_13(handle, Row, Col);
      return ret_val;
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
  }


  [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
  [System.Security.SuppressUnmanagedCodeSecurity()]
  private extern static gp.Vec2d TColgp_Array2OfVec2d_ChangeValue_14(IntPtr handle, int Row, int Col);
  /// <summary>
  /// Has the same arguments and return type as Value but goes through a separate native entry
  /// point. Its gp.Vec2d result is likewise a copy held by the caller.
  /// </summary>
  public virtual gp.Vec2d ChangeValue(int Row, int Col) {
   try {
      gp.Vec2d ret_val = TColgp_Array2OfVec2d_ChangeValue_14(handle, Row, Col);
      return ret_val;
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
  }

} // end class Array2OfVec2d

} // end namespace TColgp
