/*
 * Wraps a native colour specification whose only data visible from managed code is a name held as
 * a TCollection.HAsciiString. Init and SetName both pass the name's native pointer across, and
 * Name reads it back through Handle.Create. ColourRgb derives from this class, so the name members
 * here serve RGB colours as well.
 */
using OpenCascade;
using System;
using System.Runtime.InteropServices;
using System.Security;


namespace StepVisual
{
	[SuppressUnmanagedCodeSecurity]
	[ClassId(2660)]
	public class ColourSpecification : StepVisual.Colour
	{
		internal ColourSpecification (IntPtr h) : base (h) { }

		/// <summary>
		/// The base constructor gets IntPtr.Zero and handle is set only once the native create call
		/// returns; a failure escapes as OpenCascade.Exception.
		/// </summary>
		public ColourSpecification () : base (IntPtr.Zero)
		{
			try {
				handle = StepVisual_ColourSpecification_Create_0();
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new global::OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new global::OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}

		[DllImport ("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		extern static /*StepVisual_ColourSpecification*/ IntPtr StepVisual_ColourSpecification_Create_0();

		/// <summary>
		/// Init and SetName forward the same name pointer to different native entry points; neither
		/// inspects the string in managed code.
		/// </summary>
		public virtual void Init (TCollection.HAsciiString aName)
		{
			try {
				StepVisual_ColourSpecification_Init_1( handle, (IntPtr) (OpenCascade.Handle) aName );
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new global::OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new global::OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}

		[DllImport ("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		extern static void StepVisual_ColourSpecification_Init_1(IntPtr handle, IntPtr aName);

		public virtual void SetName (TCollection.HAsciiString aName)
		{
			try {
				StepVisual_ColourSpecification_SetName_2( handle, (IntPtr) (OpenCascade.Handle) aName );
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new global::OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new global::OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}

		[DllImport ("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		extern static void StepVisual_ColourSpecification_SetName_2(IntPtr handle, IntPtr aName);

		public virtual TCollection.HAsciiString Name ()
		{
			try {
				// The as cast gives null instead of throwing when the returned wrapper is not an
				// HAsciiString.
				TCollection.HAsciiString __MCSretobj = Handle.Create (StepVisual_ColourSpecification_Name_3( handle )) as TCollection.HAsciiString;
				return __MCSretobj;
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new global::OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new global::OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}

		[DllImport ("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		extern static IntPtr StepVisual_ColourSpecification_Name_3(IntPtr handle);
	}
}
