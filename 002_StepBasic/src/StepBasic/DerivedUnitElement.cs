/*
 * Wraps one native derived-unit element, a NamedUnit paired with a double exponent, both stored on
 * the native side. Init sets the pair in one call, SetUnit and SetExponent change either part
 * alone, and Unit and Exponent read them back. The unit comes back as a managed wrapper and the
 * exponent as a plain double. Each call passes the handle through HandleRef, which keeps this
 * wrapper reachable until the native call returns, and converts native structured exceptions and
 * access violations into OpenCascade.Exception.
 */
namespace StepBasic {

using System;
using System.Runtime.InteropServices;
using System.Security;
[SuppressUnmanagedCodeSecurity]
[OpenCascade.ClassId(1921)]
public class DerivedUnitElement : OpenCascade.Handle {
	[SuppressUnmanagedCodeSecurity]
	[DllImport("OCasToDotNet",EntryPoint="StepBasic_DerivedUnitElement_Create_0")]
	static extern IntPtr StepBasic_DerivedUnitElement_Create_0();
	[SuppressUnmanagedCodeSecurity]
	[DllImport("OCasToDotNet",EntryPoint="StepBasic_DerivedUnitElement_Init_1")]
	static extern void StepBasic_DerivedUnitElement_Init_1(HandleRef handle, IntPtr 
		aUnit, System.Double aExponent);
	[SuppressUnmanagedCodeSecurity]
	[DllImport("OCasToDotNet",EntryPoint="StepBasic_DerivedUnitElement_SetUnit_2")]
	static extern void StepBasic_DerivedUnitElement_SetUnit_2(HandleRef handle, IntPtr 
		aUnit);
	[SuppressUnmanagedCodeSecurity]
	[DllImport("OCasToDotNet",EntryPoint="StepBasic_DerivedUnitElement_Unit_3")]
	static extern IntPtr StepBasic_DerivedUnitElement_Unit_3(HandleRef handle);
	[SuppressUnmanagedCodeSecurity]
	[DllImport("OCasToDotNet",EntryPoint="StepBasic_DerivedUnitElement_SetExponent_4")]
	static extern void StepBasic_DerivedUnitElement_SetExponent_4(HandleRef handle, System.Double 
		aExponent);
	[SuppressUnmanagedCodeSecurity]
	[DllImport("OCasToDotNet",EntryPoint="StepBasic_DerivedUnitElement_Exponent_5")]
	static extern System.Double StepBasic_DerivedUnitElement_Exponent_5(HandleRef handle);
		internal DerivedUnitElement(IntPtr h) : base(h) {}
	public DerivedUnitElement() : base(IntPtr.Zero)
	{
		try {
			handle = StepBasic_DerivedUnitElement_Create_0();
		} catch (SEHException) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException) {
			throw new OpenCascade.Exception ("Access violation in OpenCascade");
		}}
	/// <summary>
	/// The arguments go in the order unit, then exponent, to match the native entry point. The
	/// exponent is a double, so values such as 2.0 or -1.0 pass through without conversion.
	/// </summary>
	virtual public void Init(NamedUnit aUnit, System.Double aExponent) {
		try {
			StepBasic_DerivedUnitElement_Init_1(new HandleRef(this,handle), 
				(IntPtr)(OpenCascade.Handle)aUnit, 
				aExponent);
		} catch (SEHException) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException) {
			throw new OpenCascade.Exception ("Access violation in OpenCascade");
		}
	}
	virtual public void SetUnit(NamedUnit aUnit) {
		try {
			StepBasic_DerivedUnitElement_SetUnit_2(new HandleRef(this,handle), 
				(IntPtr)(OpenCascade.Handle)aUnit
				);
		} catch (SEHException) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException) {
			throw new OpenCascade.Exception ("Access violation in OpenCascade");
		}
	}
	virtual public NamedUnit Unit() {
		try {
			// The returned pointer goes through OpenCascade.Handle.Create, and the as cast yields
			// null if the resulting wrapper is not a NamedUnit.
			NamedUnit ret_val = OpenCascade.Handle.Create(StepBasic_DerivedUnitElement_Unit_3(new HandleRef(this,handle))) as NamedUnit;
			return ret_val;
		} catch (SEHException) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException) {
			throw new OpenCascade.Exception ("Access violation in OpenCascade");
		}
	}
	/// <summary>
	/// The exponent is marshalled as a plain double by value, with no handle conversion as the unit
	/// needs.
	/// </summary>
	virtual public void SetExponent(System.Double aExponent) {
		try {
			StepBasic_DerivedUnitElement_SetExponent_4(new HandleRef(this,handle), 
			aExponent
			);
		} catch (SEHException) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException) {
			throw new OpenCascade.Exception ("Access violation in OpenCascade");
		}
	}
	/// <summary>
	/// Returns the double straight from native code without creating any wrapper.
	/// </summary>
	virtual public System.Double Exponent() {
		try {
			System.Double ret_val = StepBasic_DerivedUnitElement_Exponent_5(new HandleRef(this,handle));
			return ret_val;
		} catch (SEHException) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException) {
			throw new OpenCascade.Exception ("Access violation in OpenCascade");
		}
	}
}
}
