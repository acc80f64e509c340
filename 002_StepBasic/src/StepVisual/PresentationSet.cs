/*
 * Wraps a native StepVisual object that exposes only creation. The object is built through the
 * same create-then-store-handle pattern as the other wrappers.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using OpenCascade;


namespace StepVisual {
[SuppressUnmanagedCodeSecurity]
[ClassId(2701)]
public class PresentationSet : MMgt.TShared {
	[DllImport("OCasToDotNet.dll", EntryPoint="StepVisual_PresentationSet_Create_0", CallingConvention=CallingConvention.StdCall)][SuppressUnmanagedCodeSecurity] unsafe static extern System.IntPtr
		StepVisual_PresentationSet_Create_0();

internal PresentationSet(System.IntPtr h) : base(h)
	{
	}
/// <summary>
/// Stores the native pointer after the base starts at zero. A native fault becomes
/// OpenCascade.Exception.
/// </summary>
public PresentationSet() : base(System.IntPtr.Zero)
	{
		try {
			handle = StepVisual_PresentationSet_Create_0();
		}
		catch (System.Runtime.InteropServices.SEHException) {
			throw new OpenCascade.Exception();
		}
		catch (System.AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
}
}
