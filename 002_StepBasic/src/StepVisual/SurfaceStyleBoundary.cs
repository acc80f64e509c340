/*
 * Wraps a native StepVisual object holding one curve-style reference, with every call forwarded to
 * an OCasToDotNet.dll export along with the stored handle. The style can be given through Init or
 * SetStyleOfBoundary, each of which uses its own export, and is read back with StyleOfBoundary as
 * a wrapped pointer. Interop faults become OpenCascade.Exception.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using OpenCascade;


namespace StepVisual {
[SuppressUnmanagedCodeSecurity]
[ClassId(2713)]
public class SurfaceStyleBoundary : MMgt.TShared {
	[DllImport("OCasToDotNet.dll", EntryPoint="StepVisual_SurfaceStyleBoundary_Create_0", CallingConvention=CallingConvention.StdCall)][SuppressUnmanagedCodeSecurity] unsafe static extern System.IntPtr
		StepVisual_SurfaceStyleBoundary_Create_0();
	[DllImport("OCasToDotNet.dll", EntryPoint="StepVisual_SurfaceStyleBoundary_Init_1", CallingConvention=CallingConvention.StdCall)][SuppressUnmanagedCodeSecurity] unsafe static extern void
		StepVisual_SurfaceStyleBoundary_Init_1(System.IntPtr handle, System.IntPtr aStyleOfBoundary);
	[DllImport("OCasToDotNet.dll", EntryPoint="StepVisual_SurfaceStyleBoundary_SetStyleOfBoundary_2", CallingConvention=CallingConvention.StdCall)][SuppressUnmanagedCodeSecurity] unsafe static extern void
		StepVisual_SurfaceStyleBoundary_SetStyleOfBoundary_2(System.IntPtr handle, System.IntPtr aStyleOfBoundary);
	[DllImport("OCasToDotNet.dll", EntryPoint="StepVisual_SurfaceStyleBoundary_StyleOfBoundary_3", CallingConvention=CallingConvention.StdCall)][SuppressUnmanagedCodeSecurity] unsafe static extern System.IntPtr
		StepVisual_SurfaceStyleBoundary_StyleOfBoundary_3(System.IntPtr handle);

internal SurfaceStyleBoundary(System.IntPtr h) : base(h)
	{
	}
/// <summary>
/// Starts the base at zero and then keeps the pointer from the native create call. If the call
/// faults, handle is not assigned.
/// </summary>
public SurfaceStyleBoundary() : base(System.IntPtr.Zero)
	{
		try {
			handle = StepVisual_SurfaceStyleBoundary_Create_0();
		}
		catch (System.Runtime.InteropServices.SEHException) {
			throw new OpenCascade.Exception();
		}
		catch (System.AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
/// <summary>
/// Converts the curve style to a pointer and passes it in a single native call. SetStyleOfBoundary
/// below sends the same argument through a separate export.
/// </summary>
public virtual new void Init(StepVisual.CurveStyle aStyleOfBoundary)
	{
		try {
			StepVisual_SurfaceStyleBoundary_Init_1(handle, (System.IntPtr)aStyleOfBoundary);
		}
		catch (System.Runtime.InteropServices.SEHException) {
			throw new OpenCascade.Exception();
		}
		catch (System.AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
public virtual new void SetStyleOfBoundary(StepVisual.CurveStyle aStyleOfBoundary)
	{
		try {
			StepVisual_SurfaceStyleBoundary_SetStyleOfBoundary_2(handle, (System.IntPtr)aStyleOfBoundary);
		}
		catch (System.Runtime.InteropServices.SEHException) {
			throw new OpenCascade.Exception();
		}
		catch (System.AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
/// <summary>
/// Wraps the returned pointer with Handle.Create; the as cast gives null if the wrapper is not a
/// StepVisual.CurveStyle.
/// </summary>
public virtual new StepVisual.CurveStyle StyleOfBoundary()
	{
	try {
		StepVisual.CurveStyle retVal = Handle.Create(StepVisual_SurfaceStyleBoundary_StyleOfBoundary_3(handle)) as StepVisual.CurveStyle;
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
