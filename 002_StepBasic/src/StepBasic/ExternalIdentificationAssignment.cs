/*
 * Binds a STEP identification assignment that adds an external source to the assigned id and role
 * it takes from StepBasic.IdentificationAssignment. Objects are created empty and then set by
 * Init, or they wrap a pointer that already exists; after that, Source and SetSource read and
 * replace the source. StepAP214.AppliedExternalIdentificationAssignment extends this class with an
 * item list. Each call forwards the native pointer and maps native crashes to
 * OpenCascade.Exception.
 */
namespace StepBasic
{
	[OpenCascade.ClassId(1937), System.Security.SuppressUnmanagedCodeSecurity]
	public class ExternalIdentificationAssignment : StepBasic.IdentificationAssignment
	{
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="StepBasic_ExternalIdentificationAssignment_Create_0", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall), System.Security.SuppressUnmanagedCodeSecurity]
		private static extern System.IntPtr StepBasic_ExternalIdentificationAssignment_Create_0();
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="StepBasic_ExternalIdentificationAssignment_Init_1", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall), System.Security.SuppressUnmanagedCodeSecurity]
		private static extern void StepBasic_ExternalIdentificationAssignment_Init_1(System.IntPtr handle, System.IntPtr aIdentificationAssignment_AssignedId, System.IntPtr aIdentificationAssignment_Role, System.IntPtr aSource);
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="StepBasic_ExternalIdentificationAssignment_Source_2", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall), System.Security.SuppressUnmanagedCodeSecurity]
		private static extern System.IntPtr StepBasic_ExternalIdentificationAssignment_Source_2(System.IntPtr handle);
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="StepBasic_ExternalIdentificationAssignment_SetSource_3", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall), System.Security.SuppressUnmanagedCodeSecurity]
		private static extern void StepBasic_ExternalIdentificationAssignment_SetSource_3(System.IntPtr handle, System.IntPtr Source);
		/// <summary>
		/// Takes over an existing native pointer; no native object is made.
		/// </summary>
		internal ExternalIdentificationAssignment(System.IntPtr h) : base(h)
		{
		}
		/// <summary>
		/// The base receives a zero pointer because the native object is created in the body, where
		/// its failure can be turned into OpenCascade.Exception before the caller gets a wrapper.
		/// </summary>
		public ExternalIdentificationAssignment() : base(System.IntPtr.Zero)
		{
			try
			{
				this.handle = ExternalIdentificationAssignment.StepBasic_ExternalIdentificationAssignment_Create_0();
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
		/// Passes the two values owned by the base class together with the source in a single
		/// native call. The parameter names keep the prefix of the class that owns each value.
		/// </summary>
		public virtual void Init(TCollection.HAsciiString aIdentificationAssignment_AssignedId, StepBasic.IdentificationRole aIdentificationAssignment_Role, StepBasic.ExternalSource aSource)
		{
			try
			{
				ExternalIdentificationAssignment.StepBasic_ExternalIdentificationAssignment_Init_1(this.handle, (System.IntPtr) aIdentificationAssignment_AssignedId, (System.IntPtr) aIdentificationAssignment_Role, (System.IntPtr) aSource);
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
		public virtual StepBasic.ExternalSource Source()
		{
			try
			{
				// Handle.Create wraps the pointer; the as cast returns null instead of throwing
				// when the wrapper is not an ExternalSource.
				StepBasic.ExternalSource result = OpenCascade.Handle.Create(ExternalIdentificationAssignment.StepBasic_ExternalIdentificationAssignment_Source_2(this.handle)) as StepBasic.ExternalSource;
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
		/// The export receives only the new source, so the assigned id and role are not passed in
		/// this call.
		/// </summary>
		public virtual void SetSource(StepBasic.ExternalSource Source)
		{
			try
			{
				ExternalIdentificationAssignment.StepBasic_ExternalIdentificationAssignment_SetSource_3(this.handle, (System.IntPtr) Source);
			}
			catch (System.Runtime.InteropServices.SEHException)
			{
				// A native structured exception is rethrown as OpenCascade.Exception with no
				// message.
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException)
			{
				// An access violation is reported with a fixed message, as in every other wrapper
				// method here.
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
	}
}
