/*
 * Wraps a native handle array of uncertainty-measure-with-unit entries whose index bounds are set
 * when it is created. The constructor passes the lower and upper bounds to the native create call,
 * and Length, Lower and Upper query the size and bounds. Array1 and ChangeArray1 expose the
 * underlying Array1OfUncertaintyMeasureWithUnit as a managed wrapper. No element getter or setter
 * is declared here, so element access goes through that returned array wrapper. Native structured
 * exceptions and access violations are rethrown as OpenCascade.Exception.
 */
namespace StepBasic {

using System;
using System.Runtime.InteropServices;
using System.Security;
[SuppressUnmanagedCodeSecurity]
[OpenCascade.ClassId(1863)]
public class HArray1OfUncertaintyMeasureWithUnit : OpenCascade.Handle {
	[SuppressUnmanagedCodeSecurity]
	[DllImport("OCasToDotNet",EntryPoint="StepBasic_HArray1OfUncertaintyMeasureWithUnit_Create_0")]
	static extern IntPtr StepBasic_HArray1OfUncertaintyMeasureWithUnit_Create_0(System.Int32 Low, System.Int32 Up);
	[SuppressUnmanagedCodeSecurity]
	[DllImport("OCasToDotNet",EntryPoint="StepBasic_HArray1OfUncertaintyMeasureWithUnit_Length_3")]
	static extern System.Int32 StepBasic_HArray1OfUncertaintyMeasureWithUnit_Length_3(HandleRef handle);
	[SuppressUnmanagedCodeSecurity]
	[DllImport("OCasToDotNet",EntryPoint="StepBasic_HArray1OfUncertaintyMeasureWithUnit_Lower_4")]
	static extern System.Int32 StepBasic_HArray1OfUncertaintyMeasureWithUnit_Lower_4(HandleRef handle);
	[SuppressUnmanagedCodeSecurity]
	[DllImport("OCasToDotNet",EntryPoint="StepBasic_HArray1OfUncertaintyMeasureWithUnit_Upper_5")]
	static extern System.Int32 StepBasic_HArray1OfUncertaintyMeasureWithUnit_Upper_5(HandleRef handle);
	[SuppressUnmanagedCodeSecurity]
	[DllImport("OCasToDotNet",EntryPoint="StepBasic_HArray1OfUncertaintyMeasureWithUnit_Array1_9")]
	static extern IntPtr StepBasic_HArray1OfUncertaintyMeasureWithUnit_Array1_9(HandleRef handle);
	[SuppressUnmanagedCodeSecurity]
	[DllImport("OCasToDotNet",EntryPoint="StepBasic_HArray1OfUncertaintyMeasureWithUnit_ChangeArray1_10")]
	static extern IntPtr StepBasic_HArray1OfUncertaintyMeasureWithUnit_ChangeArray1_10(HandleRef handle);
		internal HArray1OfUncertaintyMeasureWithUnit(IntPtr h) : base(h) {}
	/// <summary>
	/// The bounds go to native code with no check here. In OpenCascade arrays both bounds are
	/// inclusive, so (1, 3) describes three slots indexed 1, 2 and 3.
	/// </summary>
	public HArray1OfUncertaintyMeasureWithUnit(System.Int32 Low, System.Int32 Up) : base(IntPtr.Zero)
	{
		try {
			handle = StepBasic_HArray1OfUncertaintyMeasureWithUnit_Create_0(Low, Up);
		} catch (SEHException) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException) {
			throw new OpenCascade.Exception ("Access violation in OpenCascade");
		}}
	/// <summary>
	/// Counts slots across the inclusive bounds: for example, Lower 1 and Upper 3 give 3, and Lower
	/// 0 and Upper 0 give 1.
	/// </summary>
	virtual public System.Int32 Length() {
		try {
			System.Int32 ret_val = StepBasic_HArray1OfUncertaintyMeasureWithUnit_Length_3(new HandleRef(this,handle));
			return ret_val;
		} catch (SEHException) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException) {
			throw new OpenCascade.Exception ("Access violation in OpenCascade");
		}
	}
	/// <summary>
	/// Lower and Upper report the bounds the native array holds, which after the public constructor
	/// are the Low and Up it was given.
	/// </summary>
	virtual public System.Int32 Lower() {
		try {
			System.Int32 ret_val = StepBasic_HArray1OfUncertaintyMeasureWithUnit_Lower_4(new HandleRef(this,handle));
			return ret_val;
		} catch (SEHException) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException) {
			throw new OpenCascade.Exception ("Access violation in OpenCascade");
		}
	}
	virtual public System.Int32 Upper() {
		try {
			System.Int32 ret_val = StepBasic_HArray1OfUncertaintyMeasureWithUnit_Upper_5(new HandleRef(this,handle));
			return ret_val;
		} catch (SEHException) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException) {
			throw new OpenCascade.Exception ("Access violation in OpenCascade");
		}
	}
	virtual public Array1OfUncertaintyMeasureWithUnit Array1() {
		try {
			Array1OfUncertaintyMeasureWithUnit ret_val = OpenCascade.Handle.Create(StepBasic_HArray1OfUncertaintyMeasureWithUnit_Array1_9(new HandleRef(this,handle))) as Array1OfUncertaintyMeasureWithUnit;
			return ret_val;
		} catch (SEHException) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException) {
			throw new OpenCascade.Exception ("Access violation in OpenCascade");
		}
	}
	/// <summary>
	/// Its C# code matches Array1 apart from the native entry point. Both wrap the returned pointer
	/// and cast it with as, so a wrapper of another type gives null.
	/// </summary>
	virtual public Array1OfUncertaintyMeasureWithUnit ChangeArray1() {
		try {
			Array1OfUncertaintyMeasureWithUnit ret_val = OpenCascade.Handle.Create(StepBasic_HArray1OfUncertaintyMeasureWithUnit_ChangeArray1_10(new HandleRef(this,handle))) as Array1OfUncertaintyMeasureWithUnit;
			return ret_val;
		} catch (SEHException) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException) {
			throw new OpenCascade.Exception ("Access violation in OpenCascade");
		}
	}
}
}
