/*
 * Exposes one native STEP select object through a typed accessor for each entity kind it can hold,
 * plus CaseNum. Every method calls an exported function of OCasToDotNet.dll with the inherited
 * handle, so all the accessors read the same native object. Each accessor turns the returned
 * pointer into a managed wrapper through OpenCascade.Handle.Create and casts it with as. Asking
 * for a kind that the wrapper does not match therefore gives null rather than an exception. Native
 * SEHException and AccessViolationException are rethrown as OpenCascade.Exception, and only the
 * second carries a fixed message.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using OpenCascade;

namespace StepAP203 {
	[SuppressUnmanagedCodeSecurity]
	[ClassId(1757)]
public class ApprovedItem : StepData.SelectType {
	/// <summary>
	/// Every import here uses the stdcall convention, and all but the create function take the
	/// native object pointer as their first argument.
	/// </summary>
	[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
	[SuppressUnmanagedCodeSecurity]
	extern static IntPtr StepAP203_ApprovedItem_Create_0();
	[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
	[SuppressUnmanagedCodeSecurity]
	extern static Int32 StepAP203_ApprovedItem_CaseNum_1(IntPtr handle, IntPtr ent);
	[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
	[SuppressUnmanagedCodeSecurity]
	extern static IntPtr StepAP203_ApprovedItem_ProductDefinitionFormation_2(IntPtr handle);
	[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
	[SuppressUnmanagedCodeSecurity]
	extern static IntPtr StepAP203_ApprovedItem_ProductDefinition_3(IntPtr handle);
	[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
	[SuppressUnmanagedCodeSecurity]
	extern static IntPtr StepAP203_ApprovedItem_ConfigurationEffectivity_4(IntPtr handle);
	[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
	[SuppressUnmanagedCodeSecurity]
	extern static IntPtr StepAP203_ApprovedItem_ConfigurationItem_5(IntPtr handle);
	[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
	[SuppressUnmanagedCodeSecurity]
	extern static IntPtr StepAP203_ApprovedItem_SecurityClassification_6(IntPtr handle);
	[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
	[SuppressUnmanagedCodeSecurity]
	extern static IntPtr StepAP203_ApprovedItem_ChangeRequest_7(IntPtr handle);
	[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
	[SuppressUnmanagedCodeSecurity]
	extern static IntPtr StepAP203_ApprovedItem_Change_8(IntPtr handle);
	[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
	[SuppressUnmanagedCodeSecurity]
	extern static IntPtr StepAP203_ApprovedItem_StartRequest_9(IntPtr handle);
	[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
	[SuppressUnmanagedCodeSecurity]
	extern static IntPtr StepAP203_ApprovedItem_StartWork_10(IntPtr handle);
	[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
	[SuppressUnmanagedCodeSecurity]
	extern static IntPtr StepAP203_ApprovedItem_Certification_11(IntPtr handle);
	[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
	[SuppressUnmanagedCodeSecurity]
	extern static IntPtr StepAP203_ApprovedItem_Contract_12(IntPtr handle);
	/// <summary>
	/// Wraps an existing native pointer without creating a new native object.
	/// </summary>
	internal ApprovedItem(IntPtr h) : base ( h ) {
	}

	/// <summary>
	/// Starts the base with a zero pointer, then stores in handle the pointer returned by the
	/// native create function.
	/// </summary>
	public ApprovedItem() : base ( IntPtr.Zero ) {
		try {
			handle = StepAP203_ApprovedItem_Create_0();
		} catch (SEHException) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}

	/// <summary>
	/// A null ent is sent as a zero pointer rather than being dereferenced. The native integer is
	/// returned as is, with no mapping on the managed side.
	/// </summary>
	public virtual int CaseNum(Standard.Transient ent) {
		try {
			int returnValue = StepAP203_ApprovedItem_CaseNum_1(handle, (ent == null) ? IntPtr.Zero : (ent.GetHandle()));
			return returnValue;
		} catch (SEHException) {
			// The original exception is not passed to the new OpenCascade.Exception, so its native
			// details are dropped.
			throw new OpenCascade.Exception();
		} catch (AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}

	/// <summary>
	/// Creates a wrapper for whatever pointer the native side returns, and the as cast gives null
	/// when that wrapper is not a ProductDefinitionFormation. The same pattern holds for every
	/// accessor that follows.
	/// </summary>
	public virtual StepBasic.ProductDefinitionFormation ProductDefinitionFormation() {
		try {
			StepBasic.ProductDefinitionFormation returnValue = OpenCascade.Handle.Create(StepAP203_ApprovedItem_ProductDefinitionFormation_2(handle)) as StepBasic.ProductDefinitionFormation;
			return returnValue;
		} catch (SEHException) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}

	public virtual StepBasic.ProductDefinition ProductDefinition() {
		try {
			StepBasic.ProductDefinition returnValue = OpenCascade.Handle.Create(StepAP203_ApprovedItem_ProductDefinition_3(handle)) as StepBasic.ProductDefinition;
			return returnValue;
		} catch (SEHException) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}

	/// <summary>
	/// ConfigurationEffectivity and ConfigurationItem are StepRepr types, while the other kinds are
	/// StepBasic types or unqualified names. The null-on-mismatch cast works the same way for each.
	/// </summary>
	public virtual StepRepr.ConfigurationEffectivity ConfigurationEffectivity() {
		try {
			StepRepr.ConfigurationEffectivity returnValue = OpenCascade.Handle.Create(StepAP203_ApprovedItem_ConfigurationEffectivity_4(handle)) as StepRepr.ConfigurationEffectivity;
			return returnValue;
		} catch (SEHException) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}

	public virtual StepRepr.ConfigurationItem ConfigurationItem() {
		try {
			StepRepr.ConfigurationItem returnValue = OpenCascade.Handle.Create(StepAP203_ApprovedItem_ConfigurationItem_5(handle)) as StepRepr.ConfigurationItem;
			return returnValue;
		} catch (SEHException) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}

	public virtual StepBasic.SecurityClassification SecurityClassification() {
		try {
			StepBasic.SecurityClassification returnValue = OpenCascade.Handle.Create(StepAP203_ApprovedItem_SecurityClassification_6(handle)) as StepBasic.SecurityClassification;
			return returnValue;
		} catch (SEHException) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}

	/// <summary>
	/// The method and its return type share one name, so inside the body ChangeRequest in a type
	/// position means the type, not this method.
	/// </summary>
	public virtual ChangeRequest ChangeRequest() {
		try {
			ChangeRequest returnValue = OpenCascade.Handle.Create(StepAP203_ApprovedItem_ChangeRequest_7(handle)) as ChangeRequest;
			return returnValue;
		} catch (SEHException) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}

	public virtual Change Change() {
		try {
			Change returnValue = OpenCascade.Handle.Create(StepAP203_ApprovedItem_Change_8(handle)) as Change;
			return returnValue;
		} catch (SEHException) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}

	public virtual StartRequest StartRequest() {
		try {
			StartRequest returnValue = OpenCascade.Handle.Create(StepAP203_ApprovedItem_StartRequest_9(handle)) as StartRequest;
			return returnValue;
		} catch (SEHException) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}

	/// <summary>
	/// Like the other accessors, this one raises no error on a kind mismatch and gives null, which
	/// callers must test before use.
	/// </summary>
	public virtual StartWork StartWork() {
		try {
			StartWork returnValue = OpenCascade.Handle.Create(StepAP203_ApprovedItem_StartWork_10(handle)) as StartWork;
			return returnValue;
		} catch (SEHException) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}

	/// <summary>
	/// Certification is also typed as StepBasic, and its result must be null-checked like the
	/// others.
	/// </summary>
	public virtual StepBasic.Certification Certification() {
		try {
			StepBasic.Certification returnValue = OpenCascade.Handle.Create(StepAP203_ApprovedItem_Certification_11(handle)) as StepBasic.Certification;
			return returnValue;
		} catch (SEHException) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}

	/// <summary>
	/// Returns a StepBasic.Contract, the same type that CcDesignContract.Init accepts as its
	/// assigned contract.
	/// </summary>
	public virtual StepBasic.Contract Contract() {
		try {
			StepBasic.Contract returnValue = OpenCascade.Handle.Create(StepAP203_ApprovedItem_Contract_12(handle)) as StepBasic.Contract;
			return returnValue;
		} catch (SEHException) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}

}
}
