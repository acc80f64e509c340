/*
 * Wraps a native STEP contract assignment that also holds an array of contracted items, adding
 * setup and item access on top of its base through exported functions of OCasToDotNet.dll. Init
 * sets the assigned contract and the items in one call, and Items and SetItems later read or
 * replace only the array. All three act on the native object named by the inherited handle. Native
 * SEHException and AccessViolationException are rethrown as OpenCascade.Exception.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using OpenCascade;

namespace StepAP203 {
	[SuppressUnmanagedCodeSecurity]
	[ClassId(1760)]
public class CcDesignContract : StepBasic.ContractAssignment {
	[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
	[SuppressUnmanagedCodeSecurity]
	extern static IntPtr StepAP203_CcDesignContract_Create_0();
	[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
	[SuppressUnmanagedCodeSecurity]
	extern static void StepAP203_CcDesignContract_Init_1(IntPtr handle, IntPtr aContractAssignment_AssignedContract, IntPtr aItems);
	[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
	[SuppressUnmanagedCodeSecurity]
	extern static IntPtr StepAP203_CcDesignContract_Items_2(IntPtr handle);
	[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
	[SuppressUnmanagedCodeSecurity]
	extern static void StepAP203_CcDesignContract_SetItems_3(IntPtr handle, IntPtr Items);
	/// <summary>
	/// Wraps a native pointer that already exists without creating a new one.
	/// </summary>
	internal CcDesignContract(IntPtr h) : base ( h ) {
	}

	/// <summary>
	/// Starts the base at a zero pointer, then stores the pointer of the newly created native
	/// object in handle.
	/// </summary>
	public CcDesignContract() : base ( IntPtr.Zero ) {
		try {
			handle = StepAP203_CcDesignContract_Create_0();
		} catch (SEHException) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}

	/// <summary>
	/// Null arguments are sent as zero pointers, so a missing contract or item array reaches the
	/// native side instead of raising a managed error.
	/// </summary>
	public virtual void Init(StepBasic.Contract aContractAssignment_AssignedContract, HArray1OfContractedItem aItems) {
		try {
			StepAP203_CcDesignContract_Init_1(handle, (aContractAssignment_AssignedContract == null) ? IntPtr.Zero : (aContractAssignment_AssignedContract.GetHandle()), (aItems == null) ? IntPtr.Zero : (aItems.GetHandle()));
		} catch (SEHException) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}

	public virtual HArray1OfContractedItem Items() {
		try {
			// The as cast returns null when the wrapper for the returned pointer is not an
			// HArray1OfContractedItem.
			HArray1OfContractedItem returnValue = OpenCascade.Handle.Create(StepAP203_CcDesignContract_Items_2(handle)) as HArray1OfContractedItem;
			return returnValue;
		} catch (SEHException) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}

	public virtual void SetItems(HArray1OfContractedItem Items) {
		try {
			// A null Items is sent as a zero pointer instead of being rejected on the managed
			// side.
			StepAP203_CcDesignContract_SetItems_3(handle, (Items == null) ? IntPtr.Zero : (Items.GetHandle()));
		} catch (SEHException) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}

}
}
