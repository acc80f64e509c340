/*
 * Wraps a native background colour that refers to an AreaOrView selecting the presentation it
 * belongs to. Init and SetPresentation both send that select's native pointer across, and
 * Presentation reads it back as a managed wrapper built by Handle.Create. As in the sibling
 * wrappers, native SEH faults and access violations surface as OpenCascade.Exception.
 */
using OpenCascade;
using System;
using System.Runtime.InteropServices;
using System.Security;


namespace StepVisual
{
	[SuppressUnmanagedCodeSecurity]
	[ClassId(2649)]
	public class BackgroundColour : StepVisual.Colour
	{
		internal BackgroundColour (IntPtr h) : base (h) { }

		/// <summary>
		/// The handle is assigned only after the base constructor ran with IntPtr.Zero; a failed
		/// create call escapes the constructor, so no half-built instance is handed back.
		/// </summary>
		public BackgroundColour () : base (IntPtr.Zero)
		{
			try {
				handle = StepVisual_BackgroundColour_Create_0();
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new global::OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new global::OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}

		[DllImport ("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		extern static /*StepVisual_BackgroundColour*/ IntPtr StepVisual_BackgroundColour_Create_0();

		/// <summary>
		/// Init and SetPresentation each forward the select's native pointer to their own entry
		/// point; neither checks the argument on the managed side.
		/// </summary>
		public virtual void Init (StepVisual.AreaOrView aPresentation)
		{
			try {
				StepVisual_BackgroundColour_Init_1( handle, (IntPtr) (OpenCascade.Handle) aPresentation );
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new global::OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new global::OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}

		[DllImport ("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		extern static void StepVisual_BackgroundColour_Init_1(IntPtr handle, IntPtr aPresentation);

		public virtual void SetPresentation (StepVisual.AreaOrView aPresentation)
		{
			try {
				StepVisual_BackgroundColour_SetPresentation_2( handle, (IntPtr) (OpenCascade.Handle) aPresentation );
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new global::OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new global::OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}

		[DllImport ("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		extern static void StepVisual_BackgroundColour_SetPresentation_2(IntPtr handle, IntPtr aPresentation);

		public virtual StepVisual.AreaOrView Presentation ()
		{
			try {
				// The as cast gives null instead of throwing when Handle.Create does not yield an
				// AreaOrView.
				AreaOrView __MCSretobj = Handle.Create (StepVisual_BackgroundColour_Presentation_3( handle )) as StepVisual.AreaOrView;
				return __MCSretobj;
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new global::OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new global::OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}

		[DllImport ("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		extern static IntPtr StepVisual_BackgroundColour_Presentation_3(IntPtr handle);
	}
}
