/*
 * Wraps a native fill area style made of a name and an array of fill style selects, both kept on
 * the native side. After construction, Init sets the name and the array together, while SetName
 * and SetFillStyles replace them one at a time. The array can be read whole through FillStyles, or
 * element by element through NbFillStyles and FillStylesValue. Each read goes back to native code
 * through the same handle. Native SEH faults and access violations become OpenCascade.Exception
 * throughout.
 */
using OpenCascade;
using System;
using System.Runtime.InteropServices;
using System.Security;


namespace StepVisual
{
	[SuppressUnmanagedCodeSecurity]
	[ClassId(2676)]
	public class FillAreaStyle : MMgt.TShared
	{
		internal FillAreaStyle (IntPtr h) : base (h) { }

		/// <summary>
		/// The base constructor runs with IntPtr.Zero; handle refers to a native object only after
		/// the create call returns, and a failure escapes as OpenCascade.Exception.
		/// </summary>
		public FillAreaStyle () : base (IntPtr.Zero)
		{
			try {
				handle = StepVisual_FillAreaStyle_Create_0();
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new global::OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new global::OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}

		/// <summary>
		/// Every extern here binds by name to a StdCall export of OCasToDotNet, so renaming one of
		/// these static methods breaks the binding unless an EntryPoint is given.
		/// </summary>
		[DllImport ("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		extern static /*StepVisual_FillAreaStyle*/ IntPtr StepVisual_FillAreaStyle_Create_0();

		/// <summary>
		/// Both arguments are converted to native pointers and passed in one call, so name and fill
		/// styles are set together; no argument is checked on the managed side.
		/// </summary>
		public virtual void Init (TCollection.HAsciiString aName, StepVisual.HArray1OfFillStyleSelect aFillStyles)
		{
			try {
				StepVisual_FillAreaStyle_Init_1( handle, (IntPtr) (OpenCascade.Handle) aName, (IntPtr) (OpenCascade.Handle) aFillStyles );
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new global::OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new global::OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}

		[DllImport ("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		extern static void StepVisual_FillAreaStyle_Init_1(IntPtr handle, IntPtr aName, IntPtr aFillStyles);

		public virtual void SetName (TCollection.HAsciiString aName)
		{
			try {
				StepVisual_FillAreaStyle_SetName_2( handle, (IntPtr) (OpenCascade.Handle) aName );
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new global::OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new global::OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}

		[DllImport ("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		extern static void StepVisual_FillAreaStyle_SetName_2(IntPtr handle, IntPtr aName);

		public virtual TCollection.HAsciiString Name ()
		{
			try {
				TCollection.HAsciiString __MCSretobj = Handle.Create (StepVisual_FillAreaStyle_Name_3( handle )) as TCollection.HAsciiString;
				return __MCSretobj;
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new global::OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new global::OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}

		[DllImport ("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		extern static IntPtr StepVisual_FillAreaStyle_Name_3(IntPtr handle);

		/// <summary>
		/// Passes only the array pointer; the name is not part of this call.
		/// </summary>
		public virtual void SetFillStyles (StepVisual.HArray1OfFillStyleSelect aFillStyles)
		{
			try {
				StepVisual_FillAreaStyle_SetFillStyles_4( handle, (IntPtr) (OpenCascade.Handle) aFillStyles );
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new global::OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new global::OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}

		[DllImport ("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		extern static void StepVisual_FillAreaStyle_SetFillStyles_4(IntPtr handle, IntPtr aFillStyles);

		public virtual StepVisual.HArray1OfFillStyleSelect FillStyles ()
		{
			try {
				// Handle.Create builds the managed wrapper from the returned array pointer; the as
				// cast yields null if that wrapper is not an HArray1OfFillStyleSelect.
				HArray1OfFillStyleSelect __MCSretobj = Handle.Create (StepVisual_FillAreaStyle_FillStyles_5( handle )) as StepVisual.HArray1OfFillStyleSelect;
				return __MCSretobj;
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new global::OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new global::OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}

		[DllImport ("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		extern static IntPtr StepVisual_FillAreaStyle_FillStyles_5(IntPtr handle);

		/// <summary>
		/// num is passed unchanged with no bounds check in managed code; pair it with NbFillStyles
		/// to stay within the array.
		/// </summary>
		public virtual StepVisual.FillStyleSelect FillStylesValue (int num)
		{
			try {
				// As with FillStyles, a wrapper that is not a FillStyleSelect comes back as null.
				FillStyleSelect __MCSretobj = Handle.Create (StepVisual_FillAreaStyle_FillStylesValue_6( handle, num )) as StepVisual.FillStyleSelect;
				return __MCSretobj;
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new global::OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new global::OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}

		[DllImport ("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		extern static IntPtr StepVisual_FillAreaStyle_FillStylesValue_6(IntPtr handle, int num);

		/// <summary>
		/// The count is fetched from the native object on every call; nothing is cached here.
		/// </summary>
		public virtual int NbFillStyles ()
		{
			try {
				int __MCSretobj = StepVisual_FillAreaStyle_NbFillStyles_7( handle );
				return __MCSretobj;
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new global::OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new global::OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}

		[DllImport ("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		extern static int StepVisual_FillAreaStyle_NbFillStyles_7(IntPtr handle);
	}
}
