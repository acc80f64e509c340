/*
 * Wraps a native one-dimensional array of curves whose index bounds are chosen at creation,
 * through entry points in OCasToDotNet.dll. Each method passes the native pointer held in the
 * inherited handle field to its matching native function. Native faults are rethrown as
 * OpenCascade.Exception: an SEHException gives a generic one, and an AccessViolationException
 * gives one with a fixed message. Native pointers that come back are wrapped by
 * OpenCascade.Handle.Create and cast with as, so a wrapper of another type comes back as null.
 */
namespace BRepAdaptor {
	using System;
	using System.Runtime.InteropServices;
	using System.Security;


	/// <summary>
	/// Very similar to Array1OfCurve but allows
	/// modifications on the fly.
	/// </summary>
	[OpenCascade.ClassId(822)]
	[SuppressUnmanagedCodeSecurity]
	public class HArray1OfCurve : OpenCascade.Handle {
		/// <summary>
		/// Every entry point except the two Create functions takes the array's native pointer as
		/// its first argument. Index arguments are passed through as plain ints.
		/// </summary>
		[DllImport("OCasToDotNet.dll")]
		[SuppressUnmanagedCodeSecurity]
		static extern IntPtr BRepAdaptor_HArray1OfCurve_Create_0(int Low, int Up);

		[DllImport("OCasToDotNet.dll")]
		[SuppressUnmanagedCodeSecurity]
		static extern IntPtr BRepAdaptor_HArray1OfCurve_Create_1(int Low, int Up, IntPtr V);

		[DllImport("OCasToDotNet.dll")]
		[SuppressUnmanagedCodeSecurity]
		static extern void BRepAdaptor_HArray1OfCurve_Init_2(IntPtr handle, IntPtr V);

		[DllImport("OCasToDotNet.dll")]
		[SuppressUnmanagedCodeSecurity]
		static extern int BRepAdaptor_HArray1OfCurve_Length_3(IntPtr handle);

		[DllImport("OCasToDotNet.dll")]
		[SuppressUnmanagedCodeSecurity]
		static extern int BRepAdaptor_HArray1OfCurve_Lower_4(IntPtr handle);

		[DllImport("OCasToDotNet.dll")]
		[SuppressUnmanagedCodeSecurity]
		static extern int BRepAdaptor_HArray1OfCurve_Upper_5(IntPtr handle);

		[DllImport("OCasToDotNet.dll")]
		[SuppressUnmanagedCodeSecurity]
		static extern void BRepAdaptor_HArray1OfCurve_SetValue_6(IntPtr handle, int Index, IntPtr Value);

		[DllImport("OCasToDotNet.dll")]
		[SuppressUnmanagedCodeSecurity]
		static extern IntPtr BRepAdaptor_HArray1OfCurve_Value_7(IntPtr handle, int Index);

		[DllImport("OCasToDotNet.dll")]
		[SuppressUnmanagedCodeSecurity]
		static extern IntPtr BRepAdaptor_HArray1OfCurve_ChangeValue_8(IntPtr handle, int Index);

		[DllImport("OCasToDotNet.dll")]
		[SuppressUnmanagedCodeSecurity]
		static extern IntPtr BRepAdaptor_HArray1OfCurve_Array1_9(IntPtr handle);

		[DllImport("OCasToDotNet.dll")]
		[SuppressUnmanagedCodeSecurity]
		static extern IntPtr BRepAdaptor_HArray1OfCurve_ChangeArray1_10(IntPtr handle);
		/// <summary>
		/// Wraps a native pointer the caller already holds and makes no native call.
		/// </summary>
		internal HArray1OfCurve(IntPtr h) : base(h) { }
		/// <summary>
		/// The base starts with IntPtr.Zero, and handle is replaced only if the native create
		/// returns. If it faults, the exception leaves the object holding a zero pointer. With Low
		/// 1 and Up 5, the indices run from 1 to 5.
		/// </summary>
		public HArray1OfCurve(int Low, int Up) : base(IntPtr.Zero) {
			try {
				handle = BRepAdaptor_HArray1OfCurve_Create_0(Low, Up);
			}
			catch (SEHException se) {
				// The SEHException's details are dropped, and only a generic OpenCascade exception
				// reaches the caller.
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException ave) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		/// <summary>
		/// Like the two-bound constructor, but the curve's native pointer is also passed, so the
		/// native side can fill the slots with it.
		/// </summary>
		public HArray1OfCurve(int Low, int Up, Curve V) : base(IntPtr.Zero) {
			try {
				handle = BRepAdaptor_HArray1OfCurve_Create_1(Low, Up, (IntPtr)V);
			}
			catch (SEHException se) {
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException ave) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		/// <summary>
		/// Passes the curve's native pointer for the native side to store in the slots. The array's
		/// bounds stay the same.
		/// </summary>
		public virtual void Init(Curve V) {
			try {
				BRepAdaptor_HArray1OfCurve_Init_2(handle, (IntPtr)V);
			}
			catch (SEHException se) {
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException ave) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		/// <summary>
		/// Length, Lower and Upper return the native ints unchanged, with no bounds math done here.
		/// </summary>
		public virtual int Length() {
			try {
				int __result0 = BRepAdaptor_HArray1OfCurve_Length_3(handle);
				return __result0;
			}
			catch (SEHException se) {
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException ave) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		public virtual int Lower() {
			try {
				int __result0 = BRepAdaptor_HArray1OfCurve_Lower_4(handle);
				return __result0;
			}
			catch (SEHException se) {
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException ave) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		public virtual int Upper() {
			try {
				int __result0 = BRepAdaptor_HArray1OfCurve_Upper_5(handle);
				return __result0;
			}
			catch (SEHException se) {
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException ave) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		/// <summary>
		/// The index is not checked here. A bad index only surfaces as whatever fault the native
		/// call raises.
		/// </summary>
		public virtual void SetValue(int Index, Curve Value) {
			try {
				BRepAdaptor_HArray1OfCurve_SetValue_6(handle, Index, (IntPtr)Value);
			}
			catch (SEHException se) {
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException ave) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		/// <summary>
		/// A new managed wrapper is made on every call, even for the same index, so compare results
		/// by their content rather than by reference.
		/// </summary>
		public virtual Curve Value(int Index) {
			try {
				Curve __result = OpenCascade.Handle.Create(BRepAdaptor_HArray1OfCurve_Value_7(handle, Index)) as Curve;
				return __result;
			}
			catch (SEHException se) {
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException ave) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		/// <summary>
		/// Wraps the result exactly as Value does and differs only in which native entry point it
		/// calls.
		/// </summary>
		public virtual Curve ChangeValue(int Index) {
			try {
				Curve __result = OpenCascade.Handle.Create(BRepAdaptor_HArray1OfCurve_ChangeValue_8(handle, Index)) as Curve;
				return __result;
			}
			catch (SEHException se) {
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException ave) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		/// <summary>
		/// Returns the whole array wrapped as Array1OfCurve. A null result means the wrapper Create
		/// built was of another type.
		/// </summary>
		public virtual Array1OfCurve Array1() {
			try {
				Array1OfCurve __result = OpenCascade.Handle.Create(BRepAdaptor_HArray1OfCurve_Array1_9(handle)) as Array1OfCurve;
				return __result;
			}
			catch (SEHException se) {
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException ave) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		public virtual Array1OfCurve ChangeArray1() {
			try {
				Array1OfCurve __result = OpenCascade.Handle.Create(BRepAdaptor_HArray1OfCurve_ChangeArray1_10(handle)) as Array1OfCurve;
				return __result;
			}
			catch (SEHException se) {
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException ave) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
	}
}
