/*
 * Exposes a native assembly-component object from OCasToDotNet.dll to .NET code. Each constructor
 * and method forwards to one exported StdCall function and passes the inherited handle as the
 * native object pointer. Managed arguments become pointers by being cast to OpenCascade.Handle and
 * then to IntPtr, and returned pointers are turned back into wrapper objects by
 * OpenCascade.Handle.Create. The class keeps no state of its own beyond that handle.
 */
namespace STEPSelections
{
	using System;
	using global::System.Runtime.InteropServices;
	using global::System.Security;
	[SuppressUnmanagedCodeSecurity()]
	[OpenCascade.ClassId(2421)]
	public class AssemblyComponent : MMgt.TShared
	{
		/// <summary>
		/// Each EntryPoint string must match an export of OCasToDotNet.dll exactly. A missing or
		/// renamed export is not caught at load time and appears only on the first call, as
		/// EntryPointNotFoundException.
		/// </summary>
		[DllImport("OCasToDotNet.dll", EntryPoint = "STEPSelections_AssemblyComponent_Create_0", CallingConvention = CallingConvention.StdCall)] [SuppressUnmanagedCodeSecurity()] static extern IntPtr STEPSelections_AssemblyComponent_Create_0 ();
		[DllImport("OCasToDotNet.dll", EntryPoint = "STEPSelections_AssemblyComponent_Create_1", CallingConvention = CallingConvention.StdCall)] [SuppressUnmanagedCodeSecurity()] static extern IntPtr STEPSelections_AssemblyComponent_Create_1 (IntPtr sdr, IntPtr list);
		[DllImport("OCasToDotNet.dll", EntryPoint = "STEPSelections_AssemblyComponent_GetSDR_2", CallingConvention = CallingConvention.StdCall)] [SuppressUnmanagedCodeSecurity()] static extern IntPtr STEPSelections_AssemblyComponent_GetSDR_2 (IntPtr handle);
		[DllImport("OCasToDotNet.dll", EntryPoint = "STEPSelections_AssemblyComponent_GetList_3", CallingConvention = CallingConvention.StdCall)] [SuppressUnmanagedCodeSecurity()] static extern IntPtr STEPSelections_AssemblyComponent_GetList_3 (IntPtr handle);
		[DllImport("OCasToDotNet.dll", EntryPoint = "STEPSelections_AssemblyComponent_SetSDR_4", CallingConvention = CallingConvention.StdCall)] [SuppressUnmanagedCodeSecurity()] static extern void STEPSelections_AssemblyComponent_SetSDR_4 (IntPtr handle, IntPtr sdr);
		[DllImport("OCasToDotNet.dll", EntryPoint = "STEPSelections_AssemblyComponent_SetList_5", CallingConvention = CallingConvention.StdCall)] [SuppressUnmanagedCodeSecurity()] static extern void STEPSelections_AssemblyComponent_SetList_5 (IntPtr handle, IntPtr list);
		/// <summary>
		/// Wraps a native pointer that already exists instead of creating a new native object, and
		/// only code in this assembly can call it.
		/// </summary>
		internal AssemblyComponent (IntPtr h) : base ( h ) {}
		/// <summary>
		/// The base starts at IntPtr.Zero and the handle is then set to whatever the native create
		/// call returns, so the object is usable only after that call succeeds.
		/// </summary>
		public AssemblyComponent () : base (IntPtr.Zero)
		{
			try {
				handle = STEPSelections_AssemblyComponent_Create_0 ();
			} catch (AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			} catch (SEHException) {
				throw new OpenCascade.Exception();
			}

		}

		/// <summary>
		/// Only the raw pointers of sdr and list reach the native create call. The wrapper objects
		/// themselves are not kept, so later reads rebuild wrappers from native pointers.
		/// </summary>
		public AssemblyComponent (StepShape.ShapeDefinitionRepresentation sdr, HSequenceOfAssemblyLink list) : base (IntPtr.Zero)
		{
			try {
				handle = STEPSelections_AssemblyComponent_Create_1 ( (IntPtr)(OpenCascade.Handle)sdr, (IntPtr)(OpenCascade.Handle)list );
			} catch (AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			} catch (SEHException) {
				throw new OpenCascade.Exception();
			}

		}

		public virtual StepShape.ShapeDefinitionRepresentation GetSDR ()
		{
			try {
				// The as cast yields null, not an exception, when the wrapper that Handle.Create
				// builds is not a ShapeDefinitionRepresentation.
				return OpenCascade.Handle.Create ( STEPSelections_AssemblyComponent_GetSDR_2 ( this.handle ) ) as StepShape.ShapeDefinitionRepresentation;
			} catch (AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			} catch (SEHException) {
				throw new OpenCascade.Exception();
			}
		}

		public virtual HSequenceOfAssemblyLink GetList ()
		{
			try {
				// Follows the same pattern as GetSDR: null comes back if the created wrapper is
				// not an HSequenceOfAssemblyLink.
				return OpenCascade.Handle.Create ( STEPSelections_AssemblyComponent_GetList_3 ( this.handle ) ) as HSequenceOfAssemblyLink;
			} catch (AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			} catch (SEHException) {
				throw new OpenCascade.Exception();
			}
		}

		public virtual void SetSDR (StepShape.ShapeDefinitionRepresentation sdr)
		{
			try {
				 // Changes only the native object, because no managed field holds sdr, so GetSDR
				 // reflects this call only through the native side.
				 STEPSelections_AssemblyComponent_SetSDR_4 ( this.handle, (IntPtr)(OpenCascade.Handle)sdr );
			} catch (AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			} catch (SEHException) {
				throw new OpenCascade.Exception();
			}
		}

		public virtual void SetList (HSequenceOfAssemblyLink list)
		{
			try {
				 // Hands over just the pointer of list; the sequence wrapper passed in is not
				 // retained here.
				 STEPSelections_AssemblyComponent_SetList_5 ( this.handle, (IntPtr)(OpenCascade.Handle)list );
			} catch (AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			} catch (SEHException) {
				throw new OpenCascade.Exception();
			}
		}
	}

}
