/*
 * Wraps a native material property object, a kind of PropertyDefinition, which is either created
 * through OCasToDotNet.dll or wrapped around an existing pointer.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;




namespace StepRepr
{
	[SuppressUnmanagedCodeSecurity]
	[OpenCascade.ClassId(2378)]
	public  class MaterialProperty : PropertyDefinition
	{
		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepRepr_MaterialProperty_Create_0 ();

		internal MaterialProperty (IntPtr h) : base (h)
		{
		}

		/// <summary>
		/// Builds the base at IntPtr.Zero, then stores the pointer returned by the native create
		/// call; any native failure becomes OpenCascade.Exception.
		/// </summary>
		public MaterialProperty () : base (IntPtr.Zero)
		{
			try {
				handle = StepRepr_MaterialProperty_Create_0 ();
			} catch (SEHException) {
				throw new OpenCascade.Exception ();
			} catch (AccessViolationException) {
				throw new OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}
	}
}
