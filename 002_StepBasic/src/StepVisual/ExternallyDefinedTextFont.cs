/*
 * Wraps a native externally defined text font that adds nothing to ExternallyDefinedItem; the
 * public constructor only asks native code for a new object, and all data access is inherited.
 */
using OpenCascade;
using System;
using System.Runtime.InteropServices;
using System.Security;


namespace StepVisual
{
	[SuppressUnmanagedCodeSecurity]
	[ClassId(2675)]
	public class ExternallyDefinedTextFont : StepBasic.ExternallyDefinedItem
	{
		internal ExternallyDefinedTextFont (IntPtr h) : base (h) { }

		/// <summary>
		/// A failed create call escapes as OpenCascade.Exception.
		/// </summary>
		public ExternallyDefinedTextFont () : base (IntPtr.Zero)
		{
			try {
				handle = StepVisual_ExternallyDefinedTextFont_Create_0();
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new global::OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new global::OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}

		[DllImport ("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		extern static /*StepVisual_ExternallyDefinedTextFont*/ IntPtr StepVisual_ExternallyDefinedTextFont_Create_0();
	}
}
