/*
 * Binds the AP214 form of an external identification assignment, which adds an array of identified
 * items to the id, role and source it inherits from StepBasic.ExternalIdentificationAssignment. A
 * wrapper is either created empty by the public constructor and then filled by Init, or built
 * around a native pointer that already exists. After that, Items and SetItems read and replace the
 * array. Each call passes the native pointer to OCasToDotNet.dll and turns native crashes into
 * OpenCascade.Exception.
 */
namespace StepAP214
{
	[OpenCascade.ClassId(1817), System.Security.SuppressUnmanagedCodeSecurity]
	public class AppliedExternalIdentificationAssignment : StepBasic.ExternalIdentificationAssignment
	{
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="StepAP214_AppliedExternalIdentificationAssignment_Create_0", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall), System.Security.SuppressUnmanagedCodeSecurity]
		private static extern System.IntPtr StepAP214_AppliedExternalIdentificationAssignment_Create_0();
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="StepAP214_AppliedExternalIdentificationAssignment_Init_1", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall), System.Security.SuppressUnmanagedCodeSecurity]
		private static extern void StepAP214_AppliedExternalIdentificationAssignment_Init_1(System.IntPtr handle, System.IntPtr aIdentificationAssignment_AssignedId, System.IntPtr aIdentificationAssignment_Role, System.IntPtr aExternalIdentificationAssignment_Source, System.IntPtr aItems);
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="StepAP214_AppliedExternalIdentificationAssignment_Items_2", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall), System.Security.SuppressUnmanagedCodeSecurity]
		private static extern System.IntPtr StepAP214_AppliedExternalIdentificationAssignment_Items_2(System.IntPtr handle);
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="StepAP214_AppliedExternalIdentificationAssignment_SetItems_3", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall), System.Security.SuppressUnmanagedCodeSecurity]
		private static extern void StepAP214_AppliedExternalIdentificationAssignment_SetItems_3(System.IntPtr handle, System.IntPtr Items);
		/// <summary>
		/// Takes over an existing native pointer without allocating anything.
		/// </summary>
		internal AppliedExternalIdentificationAssignment(System.IntPtr h) : base(h)
		{
		}
		/// <summary>
		/// Only allocates the native object; its values come afterwards from Init or from the
		/// setters.
		/// </summary>
		public AppliedExternalIdentificationAssignment() : base(System.IntPtr.Zero)
		{
			try
			{
				// The handle is set only after the native constructor returns, so a failed
				// creation ends in an exception rather than in a wrapper that holds a half-set
				// pointer.
				this.handle = AppliedExternalIdentificationAssignment.StepAP214_AppliedExternalIdentificationAssignment_Create_0();
			}
			catch (System.Runtime.InteropServices.SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		/// <summary>
		/// This Init has four parameters, so it overloads the three-argument Init of the base class
		/// rather than overriding it, and both stay callable. Each argument is converted to its
		/// native pointer by an explicit cast and passed in the order the export expects. Any
		/// change to the parameter order here must match the native side.
		/// </summary>
		public virtual void Init(TCollection.HAsciiString aIdentificationAssignment_AssignedId, StepBasic.IdentificationRole aIdentificationAssignment_Role, StepBasic.ExternalSource aExternalIdentificationAssignment_Source, HArray1OfExternalIdentificationItem aItems)
		{
			try
			{
				AppliedExternalIdentificationAssignment.StepAP214_AppliedExternalIdentificationAssignment_Init_1(this.handle, (System.IntPtr) aIdentificationAssignment_AssignedId, (System.IntPtr) aIdentificationAssignment_Role, (System.IntPtr) aExternalIdentificationAssignment_Source, (System.IntPtr) aItems);
			}
			catch (System.Runtime.InteropServices.SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		public virtual HArray1OfExternalIdentificationItem Items()
		{
			try
			{
				// Handle.Create wraps the returned pointer. The as cast gives null instead of
				// throwing when the wrapper is not a HArray1OfExternalIdentificationItem, so
				// callers should check for null.
				HArray1OfExternalIdentificationItem result = OpenCascade.Handle.Create(AppliedExternalIdentificationAssignment.StepAP214_AppliedExternalIdentificationAssignment_Items_2(this.handle)) as HArray1OfExternalIdentificationItem;
				return result;
			}
			catch (System.Runtime.InteropServices.SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		/// <summary>
		/// Replaces the whole item array in one call; this class offers no way to edit single
		/// elements.
		/// </summary>
		public virtual void SetItems(HArray1OfExternalIdentificationItem Items)
		{
			try
			{
				// Only the pointer of the managed array is handed over; the explicit cast produces
				// it from the wrapper.
				AppliedExternalIdentificationAssignment.StepAP214_AppliedExternalIdentificationAssignment_SetItems_3(this.handle, (System.IntPtr) Items);
			}
			catch (System.Runtime.InteropServices.SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
	}
}
