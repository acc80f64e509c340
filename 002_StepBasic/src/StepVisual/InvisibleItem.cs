/*
 * Wraps a native StepVisual select object and forwards each call to an export of OCasToDotNet.dll
 * through P/Invoke. Every public method passes the stored handle field as the first native
 * argument, so the wrapper must hold a native pointer before any other call. That pointer comes
 * either from the public constructor or is adopted by the internal one. Object results come back
 * as raw pointers, are wrapped by Handle.Create and narrowed with as, while integers are returned
 * unchanged. SEHException and AccessViolationException from the native side are rethrown as
 * OpenCascade.Exception.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using OpenCascade;


namespace StepVisual {
/// <summary>
/// SuppressUnmanagedCodeSecurity skips the runtime's security stack walk on the native calls
/// declared here.
/// </summary>
[SuppressUnmanagedCodeSecurity]
[ClassId(2682)]
public class InvisibleItem : StepData.SelectType {
	[DllImport("OCasToDotNet.dll", EntryPoint="StepVisual_InvisibleItem_Create_0", CallingConvention=CallingConvention.StdCall)][SuppressUnmanagedCodeSecurity] unsafe static extern System.IntPtr
		StepVisual_InvisibleItem_Create_0();
	[DllImport("OCasToDotNet.dll", EntryPoint="StepVisual_InvisibleItem_CaseNum_1", CallingConvention=CallingConvention.StdCall)][SuppressUnmanagedCodeSecurity] unsafe static extern int
		StepVisual_InvisibleItem_CaseNum_1(System.IntPtr handle, System.IntPtr ent);
	[DllImport("OCasToDotNet.dll", EntryPoint="StepVisual_InvisibleItem_StyledItem_2", CallingConvention=CallingConvention.StdCall)][SuppressUnmanagedCodeSecurity] unsafe static extern System.IntPtr
		StepVisual_InvisibleItem_StyledItem_2(System.IntPtr handle);
	[DllImport("OCasToDotNet.dll", EntryPoint="StepVisual_InvisibleItem_PresentationLayerAssignment_3", CallingConvention=CallingConvention.StdCall)][SuppressUnmanagedCodeSecurity] unsafe static extern System.IntPtr
		StepVisual_InvisibleItem_PresentationLayerAssignment_3(System.IntPtr handle);
	[DllImport("OCasToDotNet.dll", EntryPoint="StepVisual_InvisibleItem_PresentationRepresentation_4", CallingConvention=CallingConvention.StdCall)][SuppressUnmanagedCodeSecurity] unsafe static extern System.IntPtr
		StepVisual_InvisibleItem_PresentationRepresentation_4(System.IntPtr handle);

/// <summary>
/// Adopts an existing native pointer as given; nothing native is created or checked.
/// </summary>
internal InvisibleItem(System.IntPtr h) : base(h)
	{
	}
/// <summary>
/// Gives the base zero, then stores the pointer from the native create call. If that call faults,
/// the assignment is skipped and the caller gets OpenCascade.Exception.
/// </summary>
public InvisibleItem() : base(System.IntPtr.Zero)
	{
		try {
			handle = StepVisual_InvisibleItem_Create_0();
		}
		catch (System.Runtime.InteropServices.SEHException) {
			throw new OpenCascade.Exception();
		}
		catch (System.AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
/// <summary>
/// The entity is converted to a pointer, and the native integer is returned without any managed
/// check. Being virtual new, this hides any same-named base member, so a call through a
/// StepData.SelectType reference does not reach it.
/// </summary>
public virtual new int CaseNum(Standard.Transient ent)
	{
	try {
		int retVal = StepVisual_InvisibleItem_CaseNum_1(handle, (System.IntPtr)ent);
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
/// The as cast yields null rather than throwing when the wrapper from Handle.Create is not a
/// StepVisual.StyledItem; the two accessors below follow the same pattern with their own result
/// types.
/// </summary>
public virtual new StepVisual.StyledItem StyledItem()
	{
	try {
		StepVisual.StyledItem retVal = Handle.Create(StepVisual_InvisibleItem_StyledItem_2(handle)) as StepVisual.StyledItem;
		return retVal;
		}
		catch (System.Runtime.InteropServices.SEHException) {
			throw new OpenCascade.Exception();
		}
		catch (System.AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
public virtual new StepVisual.PresentationLayerAssignment PresentationLayerAssignment()
	{
	try {
		StepVisual.PresentationLayerAssignment retVal = Handle.Create(StepVisual_InvisibleItem_PresentationLayerAssignment_3(handle)) as StepVisual.PresentationLayerAssignment;
		return retVal;
		}
		catch (System.Runtime.InteropServices.SEHException) {
			throw new OpenCascade.Exception();
		}
		catch (System.AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
public virtual new StepVisual.PresentationRepresentation PresentationRepresentation()
	{
	try {
		StepVisual.PresentationRepresentation retVal = Handle.Create(StepVisual_InvisibleItem_PresentationRepresentation_4(handle)) as StepVisual.PresentationRepresentation;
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
