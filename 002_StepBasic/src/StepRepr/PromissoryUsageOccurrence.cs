/*
 * Wraps a native promissory usage occurrence, an AssemblyComponentUsage subtype that adds no
 * members of its own here. The parameterless constructor asks OCasToDotNet.dll to create the
 * native object and stores the pointer in the inherited handle. The internal constructor adopts an
 * existing pointer.
 */
using System;
using OpenCascade;

namespace StepRepr
{
	// AutoDoc:CASClass
	[System.Security.SuppressUnmanagedCodeSecurity]
	[ClassId(2386)]
	public class PromissoryUsageOccurrence : AssemblyComponentUsage
	{
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepRepr_PromissoryUsageOccurrence_Create_0();

		internal PromissoryUsageOccurrence(IntPtr h)
			: base(h)
		{
		}

		// AutoDoc:Constructor
		public PromissoryUsageOccurrence()
			: base(System.IntPtr.Zero)
		{
			try
			{
				// A native fault here is rethrown as OpenCascade.Exception before the caller gets
				// a wrapper.
				handle = StepRepr_PromissoryUsageOccurrence_Create_0();
			}
			catch (System.Runtime.InteropServices.SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
	} // PromissoryUsageOccurrence
} // StepRepr
