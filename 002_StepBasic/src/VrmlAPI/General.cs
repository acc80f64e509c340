using System;
using System.Runtime.InteropServices;
using System.Security;

namespace VrmlAPI
{
	/// <summary>
	/// General write functions with global default settings.
	/// Provides Write() methods for TopoDS_Shape and
	/// a global setting for coloring triangles composing the shape.
	/// <para>
	/// This Vrml format has a global property:
	/// - this format is able to set the color individually by triangles composing the shape.
	/// </para>
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	public class General
	{
		[DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall),SuppressUnmanagedCodeSecurity]
		static extern void VrmlAPI_Write_0 (IntPtr aShape, [MarshalAs(UnmanagedType.LPStr)] String aFileName);
		/// <summary>
		/// Writes the contents of a shape to the specified filename
		/// </summary>
		public static void Write(TopoDS.Shape aShape, String aFileName) 
		{
			try {
				VrmlAPI_Write_0(aShape, aFileName);
			}
			catch(System.Runtime.InteropServices.SEHException ) { 
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException ) { 
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
	}
}
