/*
 * Exposes one parameterless native initialization call from OCasToDotNet.dll and turns native
 * access violations and SEH faults into OpenCascade.Exception.
 */
using System;
using System.Security;
using System.Runtime.InteropServices;
using OpenCascade;
namespace XSDRAWSTEP {
	[System.Security.SuppressUnmanagedCodeSecurity]
	public class General {
		[DllImport("OCasToDotNet.dll", ExactSpelling = false, EntryPoint = "XSDRAWSTEP_Init_0", CallingConvention = CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		extern static private void XSDRAWSTEP_Init_0();

		static public void Init()
		{
			try {
				XSDRAWSTEP_Init_0();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			} catch (System.Runtime.InteropServices.SEHException) {
				// The new exception has no message, so the native fault details are lost.
				throw new OpenCascade.Exception();
			}
		}
	}
}
