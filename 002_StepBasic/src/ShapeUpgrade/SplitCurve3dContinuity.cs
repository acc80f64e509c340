/*
 * Exposes a native curve-splitting object to managed code. Each public member forwards to one
 * exported function of OCasToDotNet.dll and passes the inherited handle that identifies the native
 * instance. The class adds no fields of its own and enforces no call order, so values given
 * through SetCriterion and SetTolerance go to the same native object that Compute and GetCurve
 * later use. Native faults that surface as SEHException or AccessViolationException are rethrown
 * as OpenCascade.Exception, and only the second carries a fixed message.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using OpenCascade;

namespace ShapeUpgrade {
	/// <summary>
	/// SuppressUnmanagedCodeSecurity skips the Code Access Security stack walk on calls into native
	/// code, on runtimes that enforce it.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[ClassId(464)]
public class SplitCurve3dContinuity : SplitCurve3d {
	[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
	[SuppressUnmanagedCodeSecurity]
	extern static IntPtr ShapeUpgrade_SplitCurve3dContinuity_Create_0();
	[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
	[SuppressUnmanagedCodeSecurity]
	extern static void ShapeUpgrade_SplitCurve3dContinuity_SetCriterion_1(IntPtr handle, [MarshalAs(UnmanagedType.I4)] GeomAbs.Shape Criterion);
	[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
	[SuppressUnmanagedCodeSecurity]
	extern static void ShapeUpgrade_SplitCurve3dContinuity_SetTolerance_2(IntPtr handle, Double Tol);
	[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
	[SuppressUnmanagedCodeSecurity]
	extern static void ShapeUpgrade_SplitCurve3dContinuity_Compute_3(IntPtr handle);
	[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
	[SuppressUnmanagedCodeSecurity]
	extern static IntPtr ShapeUpgrade_SplitCurve3dContinuity_GetCurve_4(IntPtr handle);
	/// <summary>
	/// Wraps a native pointer that already exists instead of creating a new native object.
	/// </summary>
	internal SplitCurve3dContinuity(IntPtr h) : base ( h ) {
	}

	/// <summary>
	/// The base receives a zero pointer first, and handle becomes usable only once the native
	/// create call returns.
	/// </summary>
	public SplitCurve3dContinuity() : base ( IntPtr.Zero ) {
		try {
			handle = ShapeUpgrade_SplitCurve3dContinuity_Create_0();
		} catch (SEHException) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}

	public virtual void SetCriterion(GeomAbs.Shape Criterion) {
		try {
			ShapeUpgrade_SplitCurve3dContinuity_SetCriterion_1(handle, Criterion);
		} catch (SEHException) {
			// The new exception is built without the caught one, so the original SEHException
			// details are not carried along.
			throw new OpenCascade.Exception();
		} catch (AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}

	public virtual void SetTolerance(Double Tol) {
		try {
			ShapeUpgrade_SplitCurve3dContinuity_SetTolerance_2(handle, Tol);
		} catch (SEHException) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}

	public virtual void Compute() {
		try {
			ShapeUpgrade_SplitCurve3dContinuity_Compute_3(handle);
		} catch (SEHException) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}

	public virtual Geom.Curve GetCurve() {
		try {
			// The as cast yields null when the wrapper built from the returned pointer is not a
			// Geom.Curve, so callers should check the result before use.
			Geom.Curve returnValue = OpenCascade.Handle.Create(ShapeUpgrade_SplitCurve3dContinuity_GetCurve_4(handle)) as Geom.Curve;
			return returnValue;
		} catch (SEHException) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}

}
}
