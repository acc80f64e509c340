/*
 * Wraps a native STEP select value that may hold a person, an organization or a
 * person-and-organization, keeping only a native pointer in the inherited handle field. The public
 * constructor asks the native library for a fresh instance, while the internal one adopts a
 * pointer obtained elsewhere. CaseNum classifies an arbitrary entity, and the three typed getters
 * read the current value back through Handle.Create and an as cast, so a getter gives null when
 * the wrapper built is not of the requested type. Every native call sits in the same try block
 * that turns SEHException and AccessViolationException into OpenCascade.Exception.
 */
namespace StepBasic
{
	using System;
	using System.Runtime.InteropServices;
	using System.Security;
	using OpenCascade;
	using StepBasic;
	using StepData;

	/// <summary>
	/// SuppressUnmanagedCodeSecurity skips the code-access security stack walk on the calls this
	/// class makes into native code.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[ClassId(1967)]
	public class PersonOrganizationSelect : StepData.SelectType
	{
		// (construct)
		/// <summary>
		/// Empty constructor
		/// </summary>
		public PersonOrganizationSelect() : base(IntPtr.Zero)
		{
			// The base is first given IntPtr.Zero, so handle points at a native object only once
			// the Create call below returns.
			try
			{
				handle = StepBasic_PersonOrganizationSelect_Create_0();
			}
			catch (SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		// (methods)
		/// <summary>
		/// Recognizes a kind of PersonOrganizationSelect select type
		/// 0 -> any other
		/// 1 -> Person
		/// 2 -> Organization
		/// 3 -> PersonAndOrganization
		/// </summary>
		public virtual int CaseNum(Standard.Transient ent)
		{
			try
			{
				// ent is turned into an IntPtr through the Handle conversion; the number comes
				// wholly from the native side and this wrapper does no range check on it.
				int __retval = StepBasic_PersonOrganizationSelect_CaseNum_1(handle, (IntPtr)(Handle)ent);
				return __retval;
			}
			catch (SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		/// <summary>
		/// Returns Value as Person (or Null if another type)
		/// </summary>
		public virtual Person Person()
		{
			try
			{
				// The as cast turns a mismatched wrapper into null instead of throwing, which is
				// how this getter yields null when the value is an organization.
				Person __retval = Handle.Create(StepBasic_PersonOrganizationSelect_Person_2(handle)) as Person;
				return __retval;
			}
			catch (SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		/// <summary>
		/// Returns Value as Organization (or Null if another type)
		/// </summary>
		public virtual Organization Organization()
		{
			try
			{
				Organization __retval = Handle.Create(StepBasic_PersonOrganizationSelect_Organization_3(handle)) as Organization;
				return __retval;
			}
			catch (SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		/// <summary>
		/// Returns Value as PersonAndOrganization (or Null if another type)
		/// </summary>
		public virtual PersonAndOrganization PersonAndOrganization()
		{
			try
			{
				PersonAndOrganization __retval = Handle.Create(StepBasic_PersonOrganizationSelect_PersonAndOrganization_4(handle)) as PersonAndOrganization;
				return __retval;
			}
			catch (SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		// (internals)
		internal PersonOrganizationSelect(IntPtr h) : base(h)
		{
		}
		/// <summary>
		/// Entry points in OCasToDotNet.dll, called with the stdcall convention and taking the
		/// native object pointer first where one is needed.
		/// </summary>
		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepBasic_PersonOrganizationSelect_Create_0();

		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		private static extern int StepBasic_PersonOrganizationSelect_CaseNum_1(IntPtr handle, IntPtr ent);

		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepBasic_PersonOrganizationSelect_Person_2(IntPtr handle);

		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepBasic_PersonOrganizationSelect_Organization_3(IntPtr handle);

		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepBasic_PersonOrganizationSelect_PersonAndOrganization_4(IntPtr handle);
	} // end class PersonOrganizationSelect
} // end namespace StepBasic
