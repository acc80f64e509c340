/*
 * Exposes a native FEA material property representation item to .NET through two constructors: one
 * wraps an existing pointer, and one asks the native library to create a new object.
 */
using System;
using System.Runtime.InteropServices;

#pragma warning disable 1591

namespace StepFEA
{
	[System.Security.SuppressUnmanagedCodeSecurity()]
	[OpenCascade.ClassId(2203)]
	public  class FeaMaterialPropertyRepresentationItem : StepRepr.RepresentationItem
	{
[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
[System.Security.SuppressUnmanagedCodeSecurity()]
 extern private static IntPtr StepFEA_FeaMaterialPropertyRepresentationItem_Create_0();
		internal FeaMaterialPropertyRepresentationItem (IntPtr h):base(h)
		{
		}
		
		
		public FeaMaterialPropertyRepresentationItem () : base (System.IntPtr.Zero)
		{
			try {
				
				// Like the other wrappers, the base receives a zero pointer and the handle is
				// filled in from the native create call.
				handle = StepFEA_FeaMaterialPropertyRepresentationItem_Create_0();;
			}catch (SEHException){
				throw new OpenCascade.Exception();
			}catch (AccessViolationException){
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
	};
}
