/*
 * Wraps a native RGB colour specification: a name inherited from ColourSpecification plus three
 * double components held on the native side. An instance is built by the parameterless constructor
 * and filled through one of the two Init overloads. After that, it is read or changed one
 * component at a time through the Set/get pairs, each a separate P/Invoke call on the same handle.
 * No component is checked or stored in managed code; every double passes straight to native code,
 * and native faults come back as OpenCascade.Exception.
 */
using OpenCascade;
using System;
using System.Runtime.InteropServices;
using System.Security;


namespace StepVisual
{
	[SuppressUnmanagedCodeSecurity]
	[ClassId(2659)]
	public class ColourRgb : StepVisual.ColourSpecification
	{
		internal ColourRgb (IntPtr h) : base (h) { }

		/// <summary>
		/// The base constructor sees IntPtr.Zero; handle points at a native object only after the
		/// create call succeeds, and a failure surfaces as OpenCascade.Exception from the
		/// constructor.
		/// </summary>
		public ColourRgb () : base (IntPtr.Zero)
		{
			try {
				handle = StepVisual_ColourRgb_Create_0();
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new global::OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new global::OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}

		[DllImport ("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		extern static /*StepVisual_ColourRgb*/ IntPtr StepVisual_ColourRgb_Create_0();

		/// <summary>
		/// Sets only the name, through this class's own native entry point; the components are left
		/// to the Set methods.
		/// </summary>
		public virtual void Init (TCollection.HAsciiString aName)
		{
			try {
				StepVisual_ColourRgb_Init_1( handle, (IntPtr) (OpenCascade.Handle) aName );
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new global::OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new global::OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}

		[DllImport ("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		extern static void StepVisual_ColourRgb_Init_1(IntPtr handle, IntPtr aName);

		/// <summary>
		/// Names the colour and sets all three components in one native call; for example
		/// Init(name, 1.0, 0.5, 0.0) sends 1.0, 0.5 and 0.0 as red, green and blue, in the
		/// parameter order of the extern declaration.
		/// </summary>
		public virtual void Init (TCollection.HAsciiString aName, double aRed, double aGreen, double aBlue)
		{
			try {
				StepVisual_ColourRgb_Init_2( handle, (IntPtr) (OpenCascade.Handle) aName, aRed, aGreen, aBlue );
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new global::OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new global::OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}

		[DllImport ("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		extern static void StepVisual_ColourRgb_Init_2(IntPtr handle, IntPtr aName, double aRed, double aGreen, double aBlue);

		/// <summary>
		/// The value is marshalled as a double with no clamping or range check here, so any value
		/// reaches the native side unchanged.
		/// </summary>
		public virtual void SetRed (double aRed)
		{
			try {
				StepVisual_ColourRgb_SetRed_3( handle, aRed );
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new global::OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new global::OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}

		[DllImport ("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		extern static void StepVisual_ColourRgb_SetRed_3(IntPtr handle, double aRed);

		/// <summary>
		/// Reads the component from the native object on each call; nothing is cached in the
		/// wrapper.
		/// </summary>
		public virtual double Red ()
		{
			try {
				double __MCSretobj = StepVisual_ColourRgb_Red_4( handle );
				return __MCSretobj;
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new global::OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new global::OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}

		[DllImport ("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		extern static double StepVisual_ColourRgb_Red_4(IntPtr handle);

		/// <summary>
		/// Green and Blue follow the same set/get pattern as Red, each component through its own
		/// pair of entry points.
		/// </summary>
		public virtual void SetGreen (double aGreen)
		{
			try {
				StepVisual_ColourRgb_SetGreen_5( handle, aGreen );
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new global::OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new global::OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}

		[DllImport ("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		extern static void StepVisual_ColourRgb_SetGreen_5(IntPtr handle, double aGreen);

		public virtual double Green ()
		{
			try {
				double __MCSretobj = StepVisual_ColourRgb_Green_6( handle );
				return __MCSretobj;
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new global::OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new global::OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}

		[DllImport ("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		extern static double StepVisual_ColourRgb_Green_6(IntPtr handle);

		public virtual void SetBlue (double aBlue)
		{
			try {
				StepVisual_ColourRgb_SetBlue_7( handle, aBlue );
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new global::OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new global::OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}

		[DllImport ("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		extern static void StepVisual_ColourRgb_SetBlue_7(IntPtr handle, double aBlue);

		public virtual double Blue ()
		{
			try {
				double __MCSretobj = StepVisual_ColourRgb_Blue_8( handle );
				return __MCSretobj;
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new global::OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new global::OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}

		[DllImport ("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		extern static double StepVisual_ColourRgb_Blue_8(IntPtr handle);
	}
}
