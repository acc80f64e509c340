/*
 * Wraps a native array of 2D points whose lower and upper bounds are fixed when it is created.
 * Elements cross the boundary as gp.Pnt2d values, passed in by ref or returned directly, while the
 * Array1 and ChangeArray1 views come back as raw pointers wrapped by Handle.Create. Unlike the
 * StepVisual wrappers, the base class is OpenCascade.Handle. Each method passes the stored handle
 * field to its OCasToDotNet.dll export and turns SEHException or AccessViolationException into
 * OpenCascade.Exception.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using OpenCascade;


namespace TColgp {
[ClassId(341)]
[SuppressUnmanagedCodeSecurity]
public class HArray1OfPnt2d : OpenCascade.Handle {
	/// <summary>
	/// The two create exports differ only in the extra point passed by reference to the second.
	/// </summary>
	[DllImport("OCasToDotNet.dll", EntryPoint="TColgp_HArray1OfPnt2d_Create_0", CallingConvention=CallingConvention.StdCall)][SuppressUnmanagedCodeSecurity] unsafe static extern System.IntPtr
		TColgp_HArray1OfPnt2d_Create_0(int Low, int Up);
	[DllImport("OCasToDotNet.dll", EntryPoint="TColgp_HArray1OfPnt2d_Create_1", CallingConvention=CallingConvention.StdCall)][SuppressUnmanagedCodeSecurity] unsafe static extern System.IntPtr
		TColgp_HArray1OfPnt2d_Create_1(int Low, int Up, ref gp.Pnt2d V);
	[DllImport("OCasToDotNet.dll", EntryPoint="TColgp_HArray1OfPnt2d_Init_2", CallingConvention=CallingConvention.StdCall)][SuppressUnmanagedCodeSecurity] unsafe static extern void
		TColgp_HArray1OfPnt2d_Init_2(System.IntPtr handle, ref gp.Pnt2d V);
	[DllImport("OCasToDotNet.dll", EntryPoint="TColgp_HArray1OfPnt2d_Length_3", CallingConvention=CallingConvention.StdCall)][SuppressUnmanagedCodeSecurity] unsafe static extern int
		TColgp_HArray1OfPnt2d_Length_3(System.IntPtr handle);
	[DllImport("OCasToDotNet.dll", EntryPoint="TColgp_HArray1OfPnt2d_Lower_4", CallingConvention=CallingConvention.StdCall)][SuppressUnmanagedCodeSecurity] unsafe static extern int
		TColgp_HArray1OfPnt2d_Lower_4(System.IntPtr handle);
	[DllImport("OCasToDotNet.dll", EntryPoint="TColgp_HArray1OfPnt2d_Upper_5", CallingConvention=CallingConvention.StdCall)][SuppressUnmanagedCodeSecurity] unsafe static extern int
		TColgp_HArray1OfPnt2d_Upper_5(System.IntPtr handle);
	[DllImport("OCasToDotNet.dll", EntryPoint="TColgp_HArray1OfPnt2d_SetValue_6", CallingConvention=CallingConvention.StdCall)][SuppressUnmanagedCodeSecurity] unsafe static extern void
		TColgp_HArray1OfPnt2d_SetValue_6(System.IntPtr handle, int Index, ref gp.Pnt2d Value);
	[DllImport("OCasToDotNet.dll", EntryPoint="TColgp_HArray1OfPnt2d_Value_7", CallingConvention=CallingConvention.StdCall)][SuppressUnmanagedCodeSecurity] unsafe static extern gp.Pnt2d
		TColgp_HArray1OfPnt2d_Value_7(System.IntPtr handle, int Index);
	[DllImport("OCasToDotNet.dll", EntryPoint="TColgp_HArray1OfPnt2d_ChangeValue_8", CallingConvention=CallingConvention.StdCall)][SuppressUnmanagedCodeSecurity] unsafe static extern gp.Pnt2d
		TColgp_HArray1OfPnt2d_ChangeValue_8(System.IntPtr handle, int Index);
	[DllImport("OCasToDotNet.dll", EntryPoint="TColgp_HArray1OfPnt2d_Array1_9", CallingConvention=CallingConvention.StdCall)][SuppressUnmanagedCodeSecurity] unsafe static extern System.IntPtr
		TColgp_HArray1OfPnt2d_Array1_9(System.IntPtr handle);
	[DllImport("OCasToDotNet.dll", EntryPoint="TColgp_HArray1OfPnt2d_ChangeArray1_10", CallingConvention=CallingConvention.StdCall)][SuppressUnmanagedCodeSecurity] unsafe static extern System.IntPtr
		TColgp_HArray1OfPnt2d_ChangeArray1_10(System.IntPtr handle);

/// <summary>
/// Adopts an existing native pointer; no bounds are supplied or checked.
/// </summary>
internal HArray1OfPnt2d(System.IntPtr h) : base(h)
	{
	}
/// <summary>
/// Low and Up go to native code exactly as given, with no managed check that Low is at most Up. Any
/// rejection happens natively and shows up here only as OpenCascade.Exception.
/// </summary>
public HArray1OfPnt2d(int Low, int Up) : base(System.IntPtr.Zero)
	{
		try {
			handle = TColgp_HArray1OfPnt2d_Create_0(Low, Up);
		}
		catch (System.Runtime.InteropServices.SEHException) {
			throw new OpenCascade.Exception();
		}
		catch (System.AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
/// <summary>
/// V is a ref parameter, so callers must pass an assignable variable. The native side receives a
/// reference to it rather than a value argument.
/// </summary>
public HArray1OfPnt2d(int Low, int Up, ref gp.Pnt2d V) : base(System.IntPtr.Zero)
	{
		try {
			handle = TColgp_HArray1OfPnt2d_Create_1(Low, Up, ref V);
		}
		catch (System.Runtime.InteropServices.SEHException) {
			throw new OpenCascade.Exception();
		}
		catch (System.AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
/// <summary>
/// Sends V by reference along with the stored handle in one native call.
/// </summary>
public virtual new void Init(ref gp.Pnt2d V)
	{
		try {
			TColgp_HArray1OfPnt2d_Init_2(handle, ref V);
		}
		catch (System.Runtime.InteropServices.SEHException) {
			throw new OpenCascade.Exception();
		}
		catch (System.AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
/// <summary>
/// Length, Lower and Upper each make a fresh native call and return the integer unchanged; nothing
/// is cached on the managed side.
/// </summary>
public virtual new int Length()
	{
	try {
		int retVal = TColgp_HArray1OfPnt2d_Length_3(handle);
		return retVal;
		}
		catch (System.Runtime.InteropServices.SEHException) {
			throw new OpenCascade.Exception();
		}
		catch (System.AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
public virtual new int Lower()
	{
	try {
		int retVal = TColgp_HArray1OfPnt2d_Lower_4(handle);
		return retVal;
		}
		catch (System.Runtime.InteropServices.SEHException) {
			throw new OpenCascade.Exception();
		}
		catch (System.AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
public virtual new int Upper()
	{
	try {
		int retVal = TColgp_HArray1OfPnt2d_Upper_5(handle);
		return retVal;
		}
		catch (System.Runtime.InteropServices.SEHException) {
			throw new OpenCascade.Exception();
		}
		catch (System.AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
/// <summary>
/// Index is forwarded without a managed bounds check, and Value is passed by reference. An
/// out-of-range index is left to native code, and a resulting fault surfaces as
/// OpenCascade.Exception.
/// </summary>
public virtual new void SetValue(int Index, ref gp.Pnt2d Value)
	{
		try {
			TColgp_HArray1OfPnt2d_SetValue_6(handle, Index, ref Value);
		}
		catch (System.Runtime.InteropServices.SEHException) {
			throw new OpenCascade.Exception();
		}
		catch (System.AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
/// <summary>
/// Returns the point as the marshalled return value of the native call for the given index, with no
/// managed bounds check.
/// </summary>
public virtual new gp.Pnt2d Value(int Index)
	{
	try {
		gp.Pnt2d retVal = TColgp_HArray1OfPnt2d_Value_7(handle, Index);
		return retVal;
		}
		catch (System.Runtime.InteropServices.SEHException) {
			throw new OpenCascade.Exception();
		}
		catch (System.AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
/// <summary>
/// Calls its own native export, but at this level it has the same shape as Value: it takes an index
/// and returns a gp.Pnt2d. Storing a point goes through SetValue.
/// </summary>
public virtual new gp.Pnt2d ChangeValue(int Index)
	{
	try {
		gp.Pnt2d retVal = TColgp_HArray1OfPnt2d_ChangeValue_8(handle, Index);
		return retVal;
		}
		catch (System.Runtime.InteropServices.SEHException) {
			throw new OpenCascade.Exception();
		}
		catch (System.AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
/// <summary>
/// The as cast gives null when the wrapper built from the returned pointer is not a
/// TColgp.Array1OfPnt2d.
/// </summary>
public virtual new TColgp.Array1OfPnt2d Array1()
	{
	try {
		TColgp.Array1OfPnt2d retVal = Handle.Create(TColgp_HArray1OfPnt2d_Array1_9(handle)) as TColgp.Array1OfPnt2d;
		return retVal;
		}
		catch (System.Runtime.InteropServices.SEHException) {
			throw new OpenCascade.Exception();
		}
		catch (System.AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
/// <summary>
/// Follows the same wrap-and-narrow pattern as Array1, using a separate native export.
/// </summary>
public virtual new TColgp.Array1OfPnt2d ChangeArray1()
	{
	try {
		TColgp.Array1OfPnt2d retVal = Handle.Create(TColgp_HArray1OfPnt2d_ChangeArray1_10(handle)) as TColgp.Array1OfPnt2d;
		return retVal;
		}
		catch (System.Runtime.InteropServices.SEHException) {
			throw new OpenCascade.Exception();
		}
		catch (System.AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
}
}
