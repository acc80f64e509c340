/*
 * Wraps a native unit that is both conversion based and a ratio unit, extending the
 * ConversionBasedUnit wrapper with a ratio-unit slot. The two Init overloads fill the native
 * object either from dimensional exponents alone or from exponents, a name string and a
 * conversion-factor measure. SetRatioUnit and RatioUnit write and read the ratio-unit part
 * separately. Every call passes the handle through a HandleRef and converts native structured
 * exceptions and access violations into OpenCascade.Exception.
 */
namespace StepBasic {

using System;
using System.Runtime.InteropServices;
using System.Security;
[SuppressUnmanagedCodeSecurity]
[OpenCascade.ClassId(1908)]
public class ConversionBasedUnitAndRatioUnit : ConversionBasedUnit {
	[SuppressUnmanagedCodeSecurity]
	[DllImport("OCasToDotNet",EntryPoint="StepBasic_ConversionBasedUnitAndRatioUnit_Create_0")]
	static extern IntPtr StepBasic_ConversionBasedUnitAndRatioUnit_Create_0();
	[SuppressUnmanagedCodeSecurity]
	[DllImport("OCasToDotNet",EntryPoint="StepBasic_ConversionBasedUnitAndRatioUnit_Init_1")]
	static extern void StepBasic_ConversionBasedUnitAndRatioUnit_Init_1(HandleRef handle, IntPtr 
		aDimensions);
	[SuppressUnmanagedCodeSecurity]
	[DllImport("OCasToDotNet",EntryPoint="StepBasic_ConversionBasedUnitAndRatioUnit_Init_2")]
	static extern void StepBasic_ConversionBasedUnitAndRatioUnit_Init_2(HandleRef handle, IntPtr 
		aDimensions, IntPtr aName, IntPtr aConversionFactor);
	[SuppressUnmanagedCodeSecurity]
	[DllImport("OCasToDotNet",EntryPoint="StepBasic_ConversionBasedUnitAndRatioUnit_SetRatioUnit_3")]
	static extern void StepBasic_ConversionBasedUnitAndRatioUnit_SetRatioUnit_3(HandleRef handle, IntPtr 
		aRatioUnit);
	[SuppressUnmanagedCodeSecurity]
	[DllImport("OCasToDotNet",EntryPoint="StepBasic_ConversionBasedUnitAndRatioUnit_RatioUnit_4")]
	static extern IntPtr StepBasic_ConversionBasedUnitAndRatioUnit_RatioUnit_4(HandleRef handle);
		internal ConversionBasedUnitAndRatioUnit(IntPtr h) : base(h) {}
	public ConversionBasedUnitAndRatioUnit() : base(IntPtr.Zero)
	{
		try {
			handle = StepBasic_ConversionBasedUnitAndRatioUnit_Create_0();
		} catch (SEHException) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException) {
			throw new OpenCascade.Exception ("Access violation in OpenCascade");
		}}
	/// <summary>
	/// Sends only the dimensional exponents, so the name and conversion factor are not passed to
	/// the native object by this overload.
	/// </summary>
	virtual public void Init(DimensionalExponents aDimensions) {
		try {
			StepBasic_ConversionBasedUnitAndRatioUnit_Init_1(new HandleRef(this,handle), 
				(IntPtr)(OpenCascade.Handle)aDimensions);
		} catch (SEHException) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException) {
			throw new OpenCascade.Exception ("Access violation in OpenCascade");
		}
	}
	/// <summary>
	/// The three arguments are converted to native pointers in declaration order, and that order
	/// must match the exported function's parameters because P/Invoke binds them by position.
	/// </summary>
	virtual public void Init(DimensionalExponents aDimensions, TCollection.HAsciiString aName, MeasureWithUnit aConversionFactor) {
		try {
			StepBasic_ConversionBasedUnitAndRatioUnit_Init_2(new HandleRef(this,handle), 
				(IntPtr)(OpenCascade.Handle)aDimensions, 
				(IntPtr)(OpenCascade.Handle)aName, 
				(IntPtr)(OpenCascade.Handle)aConversionFactor);
		} catch (SEHException) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException) {
			throw new OpenCascade.Exception ("Access violation in OpenCascade");
		}
	}
	/// <summary>
	/// Neither Init overload takes a ratio unit, so that part can only be set through this call.
	/// </summary>
	virtual public void SetRatioUnit(RatioUnit aRatioUnit) {
		try {
			StepBasic_ConversionBasedUnitAndRatioUnit_SetRatioUnit_3(new HandleRef(this,handle), 
				(IntPtr)(OpenCascade.Handle)aRatioUnit
				);
		} catch (SEHException) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException) {
			throw new OpenCascade.Exception ("Access violation in OpenCascade");
		}
	}
	virtual public RatioUnit RatioUnit() {
		try {
			// The returned pointer is wrapped through OpenCascade.Handle.Create, and the as cast
			// gives null when the resulting wrapper is not a RatioUnit.
			RatioUnit ret_val = OpenCascade.Handle.Create(StepBasic_ConversionBasedUnitAndRatioUnit_RatioUnit_4(new HandleRef(this,handle))) as RatioUnit;
			return ret_val;
		} catch (SEHException) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException) {
			throw new OpenCascade.Exception ("Access violation in OpenCascade");
		}
	}
}
}
