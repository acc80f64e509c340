/*
 * Wraps a native person-and-organization-role object that lives in OCasToDotNet.dll and exposes
 * its creation, initialisation and name string through P/Invoke. Each public member passes the
 * inherited handle to one exported StdCall function, so the constructor that fills handle must run
 * before Init, SetName or Name can use it. A native fault that surfaces as SEHException or
 * AccessViolationException is rethrown as OpenCascade.Exception, and only the access-violation
 * case carries a fixed message.
 */
using System;
using System.Security;
using MMgt;
using OpenCascade;
using StepBasic;
using StepDimTol;
using StepFEA;
using StepGeom;
using StepRepr;
using StepShape;
using TCollection;
using TColStd;
using System.Runtime.InteropServices;

namespace StepBasic {
	[OpenCascade.ClassId(1966)]
	[SuppressUnmanagedCodeSecurity]
	public class PersonAndOrganizationRole : MMgt.TShared {
		/// <summary>
		/// Adopts a native pointer that already exists instead of asking the library to allocate a
		/// new object.
		/// </summary>
		internal PersonAndOrganizationRole(IntPtr h) : base(h) {

		}
	
		[DllImport("OCasToDotNet.dll", EntryPoint="StepBasic_PersonAndOrganizationRole_Create_0", CallingConvention=CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepBasic_PersonAndOrganizationRole_Create_0();
		/// <summary>
		/// IntPtr.Zero goes to the base first, and handle is then taken from the native Create
		/// export; if that export faults, the exception escapes before handle is assigned.
		/// </summary>
		public PersonAndOrganizationRole() : base(IntPtr.Zero) 
		{
			try {
			handle = StepBasic_PersonAndOrganizationRole_Create_0();
			} 
			catch (SEHException) {
			throw new OpenCascade.Exception();
			}
			catch (AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
	
		[DllImport("OCasToDotNet.dll", EntryPoint="StepBasic_PersonAndOrganizationRole_Init_1", CallingConvention=CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		private static extern void StepBasic_PersonAndOrganizationRole_Init_1(IntPtr handle, IntPtr aName);
		public virtual void Init(TCollection.HAsciiString aName) 
		{
			try {
			// The HAsciiString reaches unmanaged code only as the pointer produced by its explicit
			// IntPtr cast.
			StepBasic_PersonAndOrganizationRole_Init_1(handle, (IntPtr)aName);
			} 
			catch (SEHException) {
			throw new OpenCascade.Exception();
			}
			catch (AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
	
		[DllImport("OCasToDotNet.dll", EntryPoint="StepBasic_PersonAndOrganizationRole_SetName_2", CallingConvention=CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		private static extern void StepBasic_PersonAndOrganizationRole_SetName_2(IntPtr handle, IntPtr aName);
		public virtual void SetName(TCollection.HAsciiString aName) 
		{
			try {
			StepBasic_PersonAndOrganizationRole_SetName_2(handle, (IntPtr)aName);
			} 
			catch (SEHException) {
			throw new OpenCascade.Exception();
			}
			catch (AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
	
		[DllImport("OCasToDotNet.dll", EntryPoint="StepBasic_PersonAndOrganizationRole_Name_3", CallingConvention=CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepBasic_PersonAndOrganizationRole_Name_3(IntPtr handle);
		public virtual TCollection.HAsciiString Name() 
		{
			try {
			// Handle.Create turns the returned pointer into a managed wrapper, and the as cast
			// yields null rather than throwing when that wrapper is not an HAsciiString.
			TCollection.HAsciiString returnValue = Handle.Create(StepBasic_PersonAndOrganizationRole_Name_3(handle)) as TCollection.HAsciiString;
			return returnValue;
			} 
			catch (SEHException) {
			throw new OpenCascade.Exception();
			}
			catch (AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
	}
}
