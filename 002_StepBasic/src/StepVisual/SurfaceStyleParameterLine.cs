/*
 * Wraps a native StepVisual object that holds a curve style and an array of direction-count
 * selects, forwarding every call to an OCasToDotNet.dll export with the stored handle. Both fields
 * can be set together through Init or one at a time through their setters. They are read back
 * either as wrapped objects or, for the array, element by element through DirectionCountsValue
 * together with the count from NbDirectionCounts. Object results pass through Handle.Create and an
 * as cast, so a wrong wrapper type gives null. Native faults reach callers only as
 * OpenCascade.Exception.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using OpenCascade;


namespace StepVisual {
[SuppressUnmanagedCodeSecurity]
[ClassId(2717)]
public class SurfaceStyleParameterLine : MMgt.TShared {
	[DllImport("OCasToDotNet.dll", EntryPoint="StepVisual_SurfaceStyleParameterLine_Create_0", CallingConvention=CallingConvention.StdCall)][SuppressUnmanagedCodeSecurity] unsafe static extern System.IntPtr
		StepVisual_SurfaceStyleParameterLine_Create_0();
	[DllImport("OCasToDotNet.dll", EntryPoint="StepVisual_SurfaceStyleParameterLine_Init_1", CallingConvention=CallingConvention.StdCall)][SuppressUnmanagedCodeSecurity] unsafe static extern void
		StepVisual_SurfaceStyleParameterLine_Init_1(System.IntPtr handle, System.IntPtr aStyleOfParameterLines, System.IntPtr aDirectionCounts);
	[DllImport("OCasToDotNet.dll", EntryPoint="StepVisual_SurfaceStyleParameterLine_SetStyleOfParameterLines_2", CallingConvention=CallingConvention.StdCall)][SuppressUnmanagedCodeSecurity] unsafe static extern void
		StepVisual_SurfaceStyleParameterLine_SetStyleOfParameterLines_2(System.IntPtr handle, System.IntPtr aStyleOfParameterLines);
	[DllImport("OCasToDotNet.dll", EntryPoint="StepVisual_SurfaceStyleParameterLine_StyleOfParameterLines_3", CallingConvention=CallingConvention.StdCall)][SuppressUnmanagedCodeSecurity] unsafe static extern System.IntPtr
		StepVisual_SurfaceStyleParameterLine_StyleOfParameterLines_3(System.IntPtr handle);
	[DllImport("OCasToDotNet.dll", EntryPoint="StepVisual_SurfaceStyleParameterLine_SetDirectionCounts_4", CallingConvention=CallingConvention.StdCall)][SuppressUnmanagedCodeSecurity] unsafe static extern void
		StepVisual_SurfaceStyleParameterLine_SetDirectionCounts_4(System.IntPtr handle, System.IntPtr aDirectionCounts);
	[DllImport("OCasToDotNet.dll", EntryPoint="StepVisual_SurfaceStyleParameterLine_DirectionCounts_5", CallingConvention=CallingConvention.StdCall)][SuppressUnmanagedCodeSecurity] unsafe static extern System.IntPtr
		StepVisual_SurfaceStyleParameterLine_DirectionCounts_5(System.IntPtr handle);
	[DllImport("OCasToDotNet.dll", EntryPoint="StepVisual_SurfaceStyleParameterLine_DirectionCountsValue_6", CallingConvention=CallingConvention.StdCall)][SuppressUnmanagedCodeSecurity] unsafe static extern System.IntPtr
		StepVisual_SurfaceStyleParameterLine_DirectionCountsValue_6(System.IntPtr handle, int num);
	[DllImport("OCasToDotNet.dll", EntryPoint="StepVisual_SurfaceStyleParameterLine_NbDirectionCounts_7", CallingConvention=CallingConvention.StdCall)][SuppressUnmanagedCodeSecurity] unsafe static extern int
		StepVisual_SurfaceStyleParameterLine_NbDirectionCounts_7(System.IntPtr handle);

/// <summary>
/// Adopts an existing native pointer as given.
/// </summary>
internal SurfaceStyleParameterLine(System.IntPtr h) : base(h)
	{
	}
/// <summary>
/// Gives the base zero and then stores the pointer from the native create call; a fault skips the
/// assignment and throws OpenCascade.Exception.
/// </summary>
public SurfaceStyleParameterLine() : base(System.IntPtr.Zero)
	{
		try {
			handle = StepVisual_SurfaceStyleParameterLine_Create_0();
		}
		catch (System.Runtime.InteropServices.SEHException) {
			throw new OpenCascade.Exception();
		}
		catch (System.AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
/// <summary>
/// Converts both arguments to pointers and sends them in one native call. The individual setters
/// below use separate exports that each take a single argument.
/// </summary>
public virtual new void Init(StepVisual.CurveStyle aStyleOfParameterLines, StepVisual.HArray1OfDirectionCountSelect aDirectionCounts)
	{
		try {
			StepVisual_SurfaceStyleParameterLine_Init_1(handle, (System.IntPtr)aStyleOfParameterLines, (System.IntPtr) aDirectionCounts);
		}
		catch (System.Runtime.InteropServices.SEHException) {
			throw new OpenCascade.Exception();
		}
		catch (System.AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
/// <summary>
/// Only the curve style is passed here; the direction-count array is not part of this call.
/// </summary>
public virtual new void SetStyleOfParameterLines(StepVisual.CurveStyle aStyleOfParameterLines)
	{
		try {
			StepVisual_SurfaceStyleParameterLine_SetStyleOfParameterLines_2(handle, (System.IntPtr)aStyleOfParameterLines);
		}
		catch (System.Runtime.InteropServices.SEHException) {
			throw new OpenCascade.Exception();
		}
		catch (System.AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
/// <summary>
/// Returns null when the wrapped pointer is not a StepVisual.CurveStyle.
/// </summary>
public virtual new StepVisual.CurveStyle StyleOfParameterLines()
	{
	try {
		StepVisual.CurveStyle retVal = Handle.Create(StepVisual_SurfaceStyleParameterLine_StyleOfParameterLines_3(handle)) as StepVisual.CurveStyle;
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
/// Converts the array wrapper to a pointer and hands it to native code with the stored handle.
/// </summary>
public virtual new void SetDirectionCounts(StepVisual.HArray1OfDirectionCountSelect aDirectionCounts)
	{
		try {
			StepVisual_SurfaceStyleParameterLine_SetDirectionCounts_4(handle, (System.IntPtr)aDirectionCounts);
		}
		catch (System.Runtime.InteropServices.SEHException) {
			throw new OpenCascade.Exception();
		}
		catch (System.AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
/// <summary>
/// Returns the whole array as a wrapper, which is null if Handle.Create produces something other
/// than a StepVisual.HArray1OfDirectionCountSelect.
/// </summary>
public virtual new StepVisual.HArray1OfDirectionCountSelect DirectionCounts()
	{
	try {
		StepVisual.HArray1OfDirectionCountSelect retVal = Handle.Create(StepVisual_SurfaceStyleParameterLine_DirectionCounts_5(handle)) as StepVisual.HArray1OfDirectionCountSelect;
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
/// num is passed unchanged with no managed bounds check, so any range handling is done natively. A
/// native fault from a bad index comes back as OpenCascade.Exception, and a mismatched wrapper type
/// gives null.
/// </summary>
public virtual new StepVisual.DirectionCountSelect DirectionCountsValue(int num)
	{
	try {
		StepVisual.DirectionCountSelect retVal = Handle.Create(StepVisual_SurfaceStyleParameterLine_DirectionCountsValue_6(handle, num)) as StepVisual.DirectionCountSelect;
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
/// Returns the native count unchanged; it is fetched again on every call rather than cached.
/// </summary>
public virtual new int NbDirectionCounts()
	{
	try {
		int retVal = StepVisual_SurfaceStyleParameterLine_NbDirectionCounts_7(handle);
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
