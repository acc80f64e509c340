/*
 * Wraps a native select value that stands for either a presentation area or a presentation view,
 * reached by P/Invoke into the OCasToDotNet library. Each public member calls one matching static
 * entry point, passing the handle kept by the base class first. Native pointers that come back are
 * turned into managed wrappers through Handle.Create. Native SEHException and
 * AccessViolationException are rethrown as OpenCascade.Exception, so callers catch one type.
 */
using OpenCascade;
using System;
using System.Runtime.InteropServices;
using System.Security;


namespace StepVisual
{
	[SuppressUnmanagedCodeSecurity]
	[ClassId(2648)]
	public class AreaOrView : StepData.SelectType
	{
		/// <summary>
		/// Wraps a pointer that already exists; no native create call is made here.
		/// </summary>
		internal AreaOrView (IntPtr h) : base (h) { }

		/// <summary>
		/// The base constructor gets IntPtr.Zero, so handle refers to a native object only once the
		/// create call returns; if that call fails, the constructor throws OpenCascade.Exception
		/// and no instance is returned.
		/// </summary>
		public AreaOrView () : base (IntPtr.Zero)
		{
			try {
				handle = StepVisual_AreaOrView_Create_0();
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new global::OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new global::OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}

		[DllImport ("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		extern static /*StepVisual_AreaOrView*/ IntPtr StepVisual_AreaOrView_Create_0();

		public virtual int CaseNum (Standard.Transient ent)
		{
			try {
				// The entity reaches native code through the explicit OpenCascade.Handle
				// conversion, and the integer result is returned unchanged.
				int __MCSretobj = StepVisual_AreaOrView_CaseNum_1( handle, (IntPtr) (OpenCascade.Handle) ent );
				return __MCSretobj;
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new global::OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new global::OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}

		[DllImport ("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		extern static int StepVisual_AreaOrView_CaseNum_1(IntPtr handle, /*Standard_Transient*/ IntPtr ent);

		public virtual StepVisual.PresentationArea PresentationArea ()
		{
			try {
				// The as cast yields null, not an exception, when the wrapper built from the
				// returned pointer is not a PresentationArea.
				PresentationArea __MCSretobj = Handle.Create (StepVisual_AreaOrView_PresentationArea_2( handle )) as StepVisual.PresentationArea;
				return __MCSretobj;
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new global::OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new global::OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}

		[DllImport ("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		extern static /*StepVisual_PresentationArea*/ IntPtr StepVisual_AreaOrView_PresentationArea_2(IntPtr handle);

		public virtual StepVisual.PresentationView PresentationView ()
		{
			try {
				// Same pattern as PresentationArea, giving null when the wrapper is not a
				// PresentationView.
				PresentationView __MCSretobj = Handle.Create (StepVisual_AreaOrView_PresentationView_3( handle )) as StepVisual.PresentationView;
				return __MCSretobj;
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new global::OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new global::OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}

		[DllImport ("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		extern static /*StepVisual_PresentationView*/ IntPtr StepVisual_AreaOrView_PresentationView_3(IntPtr handle);
	}
}
