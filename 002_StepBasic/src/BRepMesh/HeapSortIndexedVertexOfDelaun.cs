/*
 * Exposes a native sort over an integer array as a static method, plus a constructor that creates
 * a native instance. Each call goes through a P/Invoke export in OCasToDotNet.dll, and any
 * SEHException or AccessViolationException raised there is rethrown as OpenCascade.Exception.
 */
using System;
using System.Runtime.InteropServices;

namespace BRepMesh {
	
	[OpenCascade.ClassId(931)]
	[System.Security.SuppressUnmanagedCodeSecurity()] public class HeapSortIndexedVertexOfDelaun : OpenCascade.Handle {
		[DllImport("OCasToDotNet.dll")] [System.Security.SuppressUnmanagedCodeSecurity()] extern static void BRepMesh_HeapSortIndexedVertexOfDelaun_Sort_0(IntPtr TheArray, IntPtr Comp);
		[DllImport("OCasToDotNet.dll")] [System.Security.SuppressUnmanagedCodeSecurity()] extern static IntPtr BRepMesh_HeapSortIndexedVertexOfDelaun_Create_1();

		internal HeapSortIndexedVertexOfDelaun(IntPtr h) : base(h) {
		}

		public static void Sort(TColStd.Array1OfInteger TheArray, ComparatorOfIndexedVertexOfDelaun Comp)
		{
			try {
				// Both arguments reach the native side only as their underlying pointers, taken
				// through the OpenCascade.Handle conversion.
				BRepMesh_HeapSortIndexedVertexOfDelaun_Sort_0((IntPtr)(OpenCascade.Handle)TheArray, (IntPtr)(OpenCascade.Handle)Comp);
			}
			catch (System.Runtime.InteropServices.SEHException e) {
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException e) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		/// <summary>
		/// Starts the base with a zero pointer and assigns the real one only once native creation
		/// succeeds.
		/// </summary>
		public HeapSortIndexedVertexOfDelaun() : base(IntPtr.Zero)
		{
			try {
				handle = BRepMesh_HeapSortIndexedVertexOfDelaun_Create_1();
			}
			catch (System.Runtime.InteropServices.SEHException e) {
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException e) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

	}
}
