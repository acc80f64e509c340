/*
 * Exposes a native, bounds-indexed array of property definition representations to .NET through
 * P/Invoke calls into OCasToDotNet.dll. The public constructor asks native code to allocate the
 * array from a lower and an upper bound. The internal constructor instead wraps a pointer produced
 * elsewhere. The bound queries and the two accessors for the underlying array each forward the
 * stored handle to one StdCall export, and the accessors wrap the pointer they get back as an
 * Array1OfPropertyDefinitionRepresentation. Native structured exceptions and access violations are
 * rethrown as OpenCascade.Exception.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;




namespace StepRepr
{
	/// <summary>
	/// Derives directly from OpenCascade.Handle and inherits the handle field that every member
	/// passes to native code.
	/// </summary>
	[OpenCascade.ClassId(2349)]
	[SuppressUnmanagedCodeSecurity]
	public  class HArray1OfPropertyDefinitionRepresentation : OpenCascade.Handle
	{
		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepRepr_HArray1OfPropertyDefinitionRepresentation_Create_0 (int Low, int Up);

		internal HArray1OfPropertyDefinitionRepresentation (IntPtr h) : base (h)
		{
		}

		/// <summary>
		/// Low and Up go to native code with no managed check, so no managed argument exception is
		/// raised here. If native code fails on them, the failure surfaces as
		/// OpenCascade.Exception.
		/// </summary>
		public HArray1OfPropertyDefinitionRepresentation (int Low, int Up) : base (IntPtr.Zero)
		{
			try {
				handle = StepRepr_HArray1OfPropertyDefinitionRepresentation_Create_0 (Low, Up);
			} catch (SEHException) {
				throw new OpenCascade.Exception ();
			} catch (AccessViolationException) {
				throw new OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}

		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		private static extern int StepRepr_HArray1OfPropertyDefinitionRepresentation_Length_3 (IntPtr handle);

		/// <summary>
		/// The element count is read from the native object on each call rather than computed in
		/// managed code from Lower and Upper.
		/// </summary>
		public virtual  int Length ()
		{
			try {
				int __ret = StepRepr_HArray1OfPropertyDefinitionRepresentation_Length_3 (handle);
				return __ret;
			} catch (SEHException) {
				throw new OpenCascade.Exception ();
			} catch (AccessViolationException) {
				throw new OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}

		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		private static extern int StepRepr_HArray1OfPropertyDefinitionRepresentation_Lower_4 (IntPtr handle);

		/// <summary>
		/// Lower bound read from the native array; the managed side keeps no copy of the bounds
		/// passed to the constructor.
		/// </summary>
		public virtual  int Lower ()
		{
			try {
				int __ret = StepRepr_HArray1OfPropertyDefinitionRepresentation_Lower_4 (handle);
				return __ret;
			} catch (SEHException) {
				throw new OpenCascade.Exception ();
			} catch (AccessViolationException) {
				throw new OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}

		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		private static extern int StepRepr_HArray1OfPropertyDefinitionRepresentation_Upper_5 (IntPtr handle);

		/// <summary>
		/// Upper bound, also read fresh from native code on each call.
		/// </summary>
		public virtual  int Upper ()
		{
			try {
				int __ret = StepRepr_HArray1OfPropertyDefinitionRepresentation_Upper_5 (handle);
				return __ret;
			} catch (SEHException) {
				throw new OpenCascade.Exception ();
			} catch (AccessViolationException) {
				throw new OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}

		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepRepr_HArray1OfPropertyDefinitionRepresentation_Array1_9 (IntPtr handle);

		/// <summary>
		/// Returns the wrapped underlying array. The as cast yields null rather than throwing if
		/// Handle.Create builds a wrapper of another type.
		/// </summary>
		public virtual  StepRepr.Array1OfPropertyDefinitionRepresentation Array1 ()
		{
			try {
				StepRepr.Array1OfPropertyDefinitionRepresentation __ret = OpenCascade.Handle.Create(StepRepr_HArray1OfPropertyDefinitionRepresentation_Array1_9 (handle)) as StepRepr.Array1OfPropertyDefinitionRepresentation;
				return __ret;
			} catch (SEHException) {
				throw new OpenCascade.Exception ();
			} catch (AccessViolationException) {
				throw new OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}

		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepRepr_HArray1OfPropertyDefinitionRepresentation_ChangeArray1_10 (IntPtr handle);

		/// <summary>
		/// Calls a different native export from Array1 but wraps the result the same way, so the
		/// two differ only in which native accessor supplies the pointer.
		/// </summary>
		public virtual  StepRepr.Array1OfPropertyDefinitionRepresentation ChangeArray1 ()
		{
			try {
				StepRepr.Array1OfPropertyDefinitionRepresentation __ret = OpenCascade.Handle.Create(StepRepr_HArray1OfPropertyDefinitionRepresentation_ChangeArray1_10 (handle)) as StepRepr.Array1OfPropertyDefinitionRepresentation;
				return __ret;
			} catch (SEHException) {
				throw new OpenCascade.Exception ();
			} catch (AccessViolationException) {
				throw new OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}
	}
}
