/*
 * Wraps two native entry points from OCasToDotNet.dll as static methods that take a shape and a
 * box. Each call turns native access violations and SEH faults into OpenCascade.Exception.
 */
using System;
using System.Security;
using System.Runtime.InteropServices;
using OpenCascade;
namespace BRepBndLib {
	[System.Security.SuppressUnmanagedCodeSecurity]
	public class General {
		[DllImport("OCasToDotNet.dll", ExactSpelling = false, EntryPoint = "BRepBndLib_Add_0", CallingConvention = CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		extern static private void BRepBndLib_Add_0(System.IntPtr S, System.IntPtr B, [MarshalAs(UnmanagedType.Bool)] bool useTriangulation);

		static public void Add(TopoDS.Shape S, Bnd.Box B, bool useTriangulation)
		{
			try {
				// S and B are passed where IntPtr is expected, so both types need implicit
				// conversions to native pointers.
				BRepBndLib_Add_0(S, B, useTriangulation);
			} catch (System.AccessViolationException) {
				// Only these two exception types are translated, and the original is not kept as
				// the inner exception.
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			}
		}

		[DllImport("OCasToDotNet.dll", ExactSpelling = false, EntryPoint = "BRepBndLib_AddClose_1", CallingConvention = CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		extern static private void BRepBndLib_AddClose_1(System.IntPtr S, System.IntPtr B);

		/// <summary>
		/// Works like Add, but passes no triangulation flag.
		/// </summary>
		static public void AddClose(TopoDS.Shape S, Bnd.Box B)
		{
			try {
				BRepBndLib_AddClose_1(S, B);
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			}
		}
	}
}
