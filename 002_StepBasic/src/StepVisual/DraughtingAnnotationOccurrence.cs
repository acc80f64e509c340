/*
 * Wraps a native draughting annotation occurrence that adds no members of its own: the public
 * constructor only creates the native object, and everything else is inherited from
 * AnnotationOccurrence.
 */
using OpenCascade;
using System;
using System.Runtime.InteropServices;
using System.Security;


namespace StepVisual
{
	[SuppressUnmanagedCodeSecurity]
	[ClassId(2670)]
	public class DraughtingAnnotationOccurrence : StepVisual.AnnotationOccurrence
	{
		internal DraughtingAnnotationOccurrence (IntPtr h) : base (h) { }

		/// <summary>
		/// Native faults during creation are rethrown as OpenCascade.Exception.
		/// </summary>
		public DraughtingAnnotationOccurrence () : base (IntPtr.Zero)
		{
			try {
				handle = StepVisual_DraughtingAnnotationOccurrence_Create_0();
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new global::OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new global::OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}

		[DllImport ("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		extern static /*StepVisual_DraughtingAnnotationOccurrence*/ IntPtr StepVisual_DraughtingAnnotationOccurrence_Create_0();
	}
}
