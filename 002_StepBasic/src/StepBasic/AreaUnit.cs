/*
 * Managed wrapper for a native area unit that adds nothing to NamedUnit beyond construction: the
 * public constructor asks the OCasToDotNet library for a new object and maps native errors to
 * OpenCascade.Exception.
 */
namespace StepBasic {

using System;
using System.Runtime.InteropServices;
using System.Security;
[SuppressUnmanagedCodeSecurity]
[OpenCascade.ClassId(1894)]
public class AreaUnit : NamedUnit {
	[SuppressUnmanagedCodeSecurity]
	[DllImport("OCasToDotNet",EntryPoint="StepBasic_AreaUnit_Create_0")]
	static extern IntPtr StepBasic_AreaUnit_Create_0();
		internal AreaUnit(IntPtr h) : base(h) {}
	public AreaUnit() : base(IntPtr.Zero)
	{
		try {
			handle = StepBasic_AreaUnit_Create_0();
		} catch (SEHException) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException) {
			throw new OpenCascade.Exception ("Access violation in OpenCascade");
		}}
}
}
