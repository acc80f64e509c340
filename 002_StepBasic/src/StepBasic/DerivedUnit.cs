/*
 * Wraps a native derived unit whose content is an array of DerivedUnitElement entries, each
 * pairing a named unit with an exponent. Init and SetElements both hand a
 * HArray1OfDerivedUnitElement handle to the native object. Elements returns the whole array as a
 * managed wrapper, while NbElements and ElementsValue read its size, or a single entry by index,
 * without building an array wrapper. Native structured exceptions and access violations surface as
 * OpenCascade.Exception.
 */
namespace StepBasic {

using System;
using System.Runtime.InteropServices;
using System.Security;
[SuppressUnmanagedCodeSecurity]
[OpenCascade.ClassId(1920)]
public class DerivedUnit : OpenCascade.Handle {
	[SuppressUnmanagedCodeSecurity]
	[DllImport("OCasToDotNet",EntryPoint="StepBasic_DerivedUnit_Create_0")]
	static extern IntPtr StepBasic_DerivedUnit_Create_0();
	[SuppressUnmanagedCodeSecurity]
	[DllImport("OCasToDotNet",EntryPoint="StepBasic_DerivedUnit_Init_1")]
	static extern void StepBasic_DerivedUnit_Init_1(HandleRef handle, IntPtr 
		elements);
	[SuppressUnmanagedCodeSecurity]
	[DllImport("OCasToDotNet",EntryPoint="StepBasic_DerivedUnit_SetElements_2")]
	static extern void StepBasic_DerivedUnit_SetElements_2(HandleRef handle, IntPtr 
		elements);
	[SuppressUnmanagedCodeSecurity]
	[DllImport("OCasToDotNet",EntryPoint="StepBasic_DerivedUnit_Elements_3")]
	static extern IntPtr StepBasic_DerivedUnit_Elements_3(HandleRef handle);
	[SuppressUnmanagedCodeSecurity]
	[DllImport("OCasToDotNet",EntryPoint="StepBasic_DerivedUnit_NbElements_4")]
	static extern System.Int32 StepBasic_DerivedUnit_NbElements_4(HandleRef handle);
	[SuppressUnmanagedCodeSecurity]
	[DllImport("OCasToDotNet",EntryPoint="StepBasic_DerivedUnit_ElementsValue_5")]
	static extern IntPtr StepBasic_DerivedUnit_ElementsValue_5(HandleRef handle, System.Int32 
		num);
		/// <summary>
		/// Wraps an existing native pointer rather than creating a new derived unit.
		/// </summary>
		internal DerivedUnit(IntPtr h) : base(h) {}
	public DerivedUnit() : base(IntPtr.Zero)
	{
		try {
			handle = StepBasic_DerivedUnit_Create_0();
		} catch (SEHException) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException) {
			throw new OpenCascade.Exception ("Access violation in OpenCascade");
		}}
	virtual public void Init(HArray1OfDerivedUnitElement elements) {
		try {
			StepBasic_DerivedUnit_Init_1(new HandleRef(this,handle), 
				(IntPtr)(OpenCascade.Handle)elements
				);
		} catch (SEHException) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException) {
			throw new OpenCascade.Exception ("Access violation in OpenCascade");
		}
	}
	/// <summary>
	/// Takes the same array argument as Init and differs from it only in the native entry point it
	/// reaches.
	/// </summary>
	virtual public void SetElements(HArray1OfDerivedUnitElement elements) {
		try {
			StepBasic_DerivedUnit_SetElements_2(new HandleRef(this,handle), 
				(IntPtr)(OpenCascade.Handle)elements
				);
		} catch (SEHException) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException) {
			throw new OpenCascade.Exception ("Access violation in OpenCascade");
		}
	}
	virtual public HArray1OfDerivedUnitElement Elements() {
		try {
			HArray1OfDerivedUnitElement ret_val = OpenCascade.Handle.Create(StepBasic_DerivedUnit_Elements_3(new HandleRef(this,handle))) as HArray1OfDerivedUnitElement;
			return ret_val;
		} catch (SEHException) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException) {
			throw new OpenCascade.Exception ("Access violation in OpenCascade");
		}
	}
	/// <summary>
	/// Reads the count directly from the native object, so no array wrapper is built as it would be
	/// through Elements.
	/// </summary>
	virtual public System.Int32 NbElements() {
		try {
			System.Int32 ret_val = StepBasic_DerivedUnit_NbElements_4(new HandleRef(this,handle));
			return ret_val;
		} catch (SEHException) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException) {
			throw new OpenCascade.Exception ("Access violation in OpenCascade");
		}
	}
	/// <summary>
	/// The index is passed unchanged to native code with no range check here, so its valid range is
	/// set by the native array's bounds. The result is wrapped and cast with as, which yields null
	/// if it is not a DerivedUnitElement.
	/// </summary>
	virtual public DerivedUnitElement ElementsValue(System.Int32 num) {
		try {
			DerivedUnitElement ret_val = OpenCascade.Handle.Create(StepBasic_DerivedUnit_ElementsValue_5(new HandleRef(this,handle), 
			num
			)) as DerivedUnitElement;
			return ret_val;
		} catch (SEHException) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException) {
			throw new OpenCascade.Exception ("Access violation in OpenCascade");
		}
	}
}
}
