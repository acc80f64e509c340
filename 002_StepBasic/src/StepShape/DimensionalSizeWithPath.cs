/*
 * Wraps a native dimensional-size-with-path object and adds a path shape aspect to what
 * DimensionalSize carries. The parameterless constructor creates the native object. Init then
 * fills it all at once, or SetPath sets just the path, and Path reads it back. Every call forwards
 * this.handle and the argument pointers to an OCasToDotNet.dll export and maps native faults to
 * OpenCascade.Exception.
 */
namespace StepShape
{
	using System;
	using global::System.Runtime.InteropServices;
	using global::System.Security;
	[SuppressUnmanagedCodeSecurity()]
	[OpenCascade.ClassId(2478)]
	public class DimensionalSizeWithPath : DimensionalSize
	{
		[DllImport("OCasToDotNet.dll", EntryPoint = "StepShape_DimensionalSizeWithPath_Create_0", CallingConvention = CallingConvention.StdCall)] [SuppressUnmanagedCodeSecurity()] static extern IntPtr StepShape_DimensionalSizeWithPath_Create_0 ();
		[DllImport("OCasToDotNet.dll", EntryPoint = "StepShape_DimensionalSizeWithPath_Init_1", CallingConvention = CallingConvention.StdCall)] [SuppressUnmanagedCodeSecurity()] static extern void StepShape_DimensionalSizeWithPath_Init_1 (IntPtr handle, IntPtr aDimensionalSize_AppliesTo, IntPtr aDimensionalSize_Name, IntPtr aPath);
		[DllImport("OCasToDotNet.dll", EntryPoint = "StepShape_DimensionalSizeWithPath_Path_2", CallingConvention = CallingConvention.StdCall)] [SuppressUnmanagedCodeSecurity()] static extern IntPtr StepShape_DimensionalSizeWithPath_Path_2 (IntPtr handle);
		[DllImport("OCasToDotNet.dll", EntryPoint = "StepShape_DimensionalSizeWithPath_SetPath_3", CallingConvention = CallingConvention.StdCall)] [SuppressUnmanagedCodeSecurity()] static extern void StepShape_DimensionalSizeWithPath_SetPath_3 (IntPtr handle, IntPtr Path);
		/// <summary>
		/// Adopts an existing native pointer without creating a new object, and is reachable only
		/// from this assembly.
		/// </summary>
		internal DimensionalSizeWithPath (IntPtr h) : base ( h ) {}
		public DimensionalSizeWithPath () : base (IntPtr.Zero)
		{
			try {
				// The handle stays at IntPtr.Zero until this create call returns; if the call
				// faults, the constructor throws OpenCascade.Exception instead.
				handle = StepShape_DimensionalSizeWithPath_Create_0 ();
			} catch (AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			} catch (SEHException) {
				throw new OpenCascade.Exception();
			}

		}

		/// <summary>
		/// The applies-to aspect, the name and the path go out together as three pointers in one
		/// native call, and the wrapper stores none of them.
		/// </summary>
		public virtual void Init (StepRepr.ShapeAspect aDimensionalSize_AppliesTo, TCollection.HAsciiString aDimensionalSize_Name, StepRepr.ShapeAspect aPath)
		{
			try {
				 StepShape_DimensionalSizeWithPath_Init_1 ( this.handle, (IntPtr)(OpenCascade.Handle)aDimensionalSize_AppliesTo, (IntPtr)(OpenCascade.Handle)aDimensionalSize_Name, (IntPtr)(OpenCascade.Handle)aPath );
			} catch (AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			} catch (SEHException) {
				throw new OpenCascade.Exception();
			}
		}

		public virtual StepRepr.ShapeAspect Path ()
		{
			try {
				// Returns null rather than throwing if Handle.Create builds a wrapper of some type
				// other than StepRepr.ShapeAspect.
				return OpenCascade.Handle.Create ( StepShape_DimensionalSizeWithPath_Path_2 ( this.handle ) ) as StepRepr.ShapeAspect;
			} catch (AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			} catch (SEHException) {
				throw new OpenCascade.Exception();
			}
		}

		public virtual void SetPath (StepRepr.ShapeAspect Path)
		{
			try {
				 // Replaces the path only inside the native object. A wrapper earlier returned by
				 // Path is not updated by anything in this class.
				 StepShape_DimensionalSizeWithPath_SetPath_3 ( this.handle, (IntPtr)(OpenCascade.Handle)Path );
			} catch (AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			} catch (SEHException) {
				throw new OpenCascade.Exception();
			}
		}
	}

}
