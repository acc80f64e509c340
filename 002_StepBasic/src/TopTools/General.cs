using System;
using System.Runtime.InteropServices;
using System.Security;

namespace TopTools
{
	/// <summary>
	/// This package offers a set of general purpose templated classes holding TopoDS objects
	///  (Shape, TShape,Locations).
	///  TopToolsDummy is an artificial clas to support the pragma which avoids repeated instanciations
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	public class General
	{
		[DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall),SuppressUnmanagedCodeSecurity]
		static extern void TopTools_Dummy_1 (int I);
		public static void Dummy(int I) 
		{
			try {
				TopTools_Dummy_1(I);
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
