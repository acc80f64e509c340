/*
 * Wraps a native StepVisual select object whose methods forward to OCasToDotNet.dll exports,
 * always passing the stored handle field. Object results are raw pointers that Handle.Create wraps
 * and as narrows, so a mismatched wrapper type gives null. Interop faults reach callers only as
 * OpenCascade.Exception.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using OpenCascade;


namespace StepVisual {
[SuppressUnmanagedCodeSecurity]
[ClassId(2700)]
public class PresentationRepresentationSelect : StepData.SelectType {
	[DllImport("OCasToDotNet.dll", EntryPoint="StepVisual_PresentationRepresentationSelect_Create_0", CallingConvention=CallingConvention.StdCall)][SuppressUnmanagedCodeSecurity] unsafe static extern System.IntPtr
		StepVisual_PresentationRepresentationSelect_Create_0();
	[DllImport("OCasToDotNet.dll", EntryPoint="StepVisual_PresentationRepresentationSelect_CaseNum_1", CallingConvention=CallingConvention.StdCall)][SuppressUnmanagedCodeSecurity] unsafe static extern int
		StepVisual_PresentationRepresentationSelect_CaseNum_1(System.IntPtr handle, System.IntPtr ent);
	[DllImport("OCasToDotNet.dll", EntryPoint="StepVisual_PresentationRepresentationSelect_PresentationRepresentation_2", CallingConvention=CallingConvention.StdCall)][SuppressUnmanagedCodeSecurity] unsafe static extern System.IntPtr
		StepVisual_PresentationRepresentationSelect_PresentationRepresentation_2(System.IntPtr handle);
	[DllImport("OCasToDotNet.dll", EntryPoint="StepVisual_PresentationRepresentationSelect_PresentationSet_3", CallingConvention=CallingConvention.StdCall)][SuppressUnmanagedCodeSecurity] unsafe static extern System.IntPtr
		StepVisual_PresentationRepresentationSelect_PresentationSet_3(System.IntPtr handle);

/// <summary>
/// Adopts an existing native pointer without creating or checking anything.
/// </summary>
internal PresentationRepresentationSelect(System.IntPtr h) : base(h)
	{
	}
/// <summary>
/// Starts the base at zero and then stores the pointer from the native create call. If that call
/// faults, the assignment never happens and OpenCascade.Exception is thrown instead.
/// </summary>
public PresentationRepresentationSelect() : base(System.IntPtr.Zero)
	{
		try {
			handle = StepVisual_PresentationRepresentationSelect_Create_0();
		}
		catch (System.Runtime.InteropServices.SEHException) {
			throw new OpenCascade.Exception();
		}
		catch (System.AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
/// <summary>
/// Converts the entity to a pointer and returns the native integer unchanged. Because it is virtual
/// new, it hides any base member of the same name for calls made through the derived type.
/// </summary>
public virtual new int CaseNum(Standard.Transient ent)
	{
	try {
		int retVal = StepVisual_PresentationRepresentationSelect_CaseNum_1(handle, (System.IntPtr)ent);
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
/// Returns null when the wrapped result is not a StepVisual.PresentationRepresentation.
/// </summary>
public virtual new StepVisual.PresentationRepresentation PresentationRepresentation()
	{
	try {
		StepVisual.PresentationRepresentation retVal = Handle.Create(StepVisual_PresentationRepresentationSelect_PresentationRepresentation_2(handle)) as StepVisual.PresentationRepresentation;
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
/// Uses the same wrap-and-narrow pattern, yielding null for any other wrapper type.
/// </summary>
public virtual new StepVisual.PresentationSet PresentationSet()
	{
	try {
		StepVisual.PresentationSet retVal = Handle.Create(StepVisual_PresentationRepresentationSelect_PresentationSet_3(handle)) as StepVisual.PresentationSet;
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
