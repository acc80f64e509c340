/*
 * Wraps a native StepBasic action-assignment object from the OCasToDotNet library, where each
 * public member forwards to one exported entry point and passes the wrapper's handle field. Native
 * structured exceptions and access violations are rethrown as OpenCascade.Exception. The public
 * constructor creates the native object, Init or SetAssignedAction stores an Action handle in it,
 * and AssignedAction reads that handle back as a managed wrapper.
 */
namespace StepBasic {

using System;
using System.Runtime.InteropServices;
using System.Security;
[OpenCascade.ClassId(1879)]
[SuppressUnmanagedCodeSecurity]
public class ActionAssignment : MMgt.TShared {
	[SuppressUnmanagedCodeSecurity]
	[DllImport("OCasToDotNet",EntryPoint="StepBasic_ActionAssignment_Create_0")]
	static extern IntPtr StepBasic_ActionAssignment_Create_0();
	[SuppressUnmanagedCodeSecurity]
	[DllImport("OCasToDotNet",EntryPoint="StepBasic_ActionAssignment_Init_1")]
	static extern void StepBasic_ActionAssignment_Init_1(HandleRef handle, IntPtr 
		aAssignedAction);
	[SuppressUnmanagedCodeSecurity]
	[DllImport("OCasToDotNet",EntryPoint="StepBasic_ActionAssignment_AssignedAction_2")]
	static extern IntPtr StepBasic_ActionAssignment_AssignedAction_2(HandleRef handle);
	[SuppressUnmanagedCodeSecurity]
	[DllImport("OCasToDotNet",EntryPoint="StepBasic_ActionAssignment_SetAssignedAction_3")]
	static extern void StepBasic_ActionAssignment_SetAssignedAction_3(HandleRef handle, IntPtr 
		AssignedAction);
		/// <summary>
		/// Wraps an already existing native pointer instead of creating a new object.
		/// </summary>
		internal ActionAssignment(IntPtr h) : base(h) {}
	public ActionAssignment() : base(IntPtr.Zero)
	{
		try {
			// The base is built with a zero handle and the field is set only here, so if the
			// native create call throws, the wrapper never receives a usable handle.
			handle = StepBasic_ActionAssignment_Create_0();
		} catch (SEHException) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException) {
			throw new OpenCascade.Exception ("Access violation in OpenCascade");
		}}
	virtual public void Init(Action aAssignedAction) {
		try {
			StepBasic_ActionAssignment_Init_1(new HandleRef(this,handle), 
				(IntPtr)(OpenCascade.Handle)aAssignedAction
				);
		} catch (SEHException) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException) {
			throw new OpenCascade.Exception ("Access violation in OpenCascade");
		}
	}
	virtual public Action AssignedAction() {
		try {
			// The returned pointer is wrapped through OpenCascade.Handle.Create, and the as cast
			// yields null if that wrapper is not an Action.
			Action ret_val = OpenCascade.Handle.Create(StepBasic_ActionAssignment_AssignedAction_2(new HandleRef(this,handle))) as Action;
			return ret_val;
		} catch (SEHException) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException) {
			throw new OpenCascade.Exception ("Access violation in OpenCascade");
		}
	}
	virtual public void SetAssignedAction(Action AssignedAction) {
		try {
			StepBasic_ActionAssignment_SetAssignedAction_3(new HandleRef(this,handle), 
				(IntPtr)(OpenCascade.Handle)AssignedAction);
		} catch (SEHException) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException) {
			throw new OpenCascade.Exception ("Access violation in OpenCascade");
		}
	}
}
}
