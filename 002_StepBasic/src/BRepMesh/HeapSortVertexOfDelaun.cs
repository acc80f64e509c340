/*
 * Wraps a native object that can only be created, with no other operations exposed. The public
 * constructor obtains it from OCasToDotNet.dll and rethrows native faults as
 * OpenCascade.Exception, while the internal one adopts an existing pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace BRepMesh {
	
	[OpenCascade.ClassId(930)]
	[System.Security.SuppressUnmanagedCodeSecurity()] public class HeapSortVertexOfDelaun : OpenCascade.Handle {
		[DllImport("OCasToDotNet.dll")] [System.Security.SuppressUnmanagedCodeSecurity()] extern static IntPtr BRepMesh_HeapSortVertexOfDelaun_Create_1();

		internal HeapSortVertexOfDelaun(IntPtr h) : base(h) {
		}

		public HeapSortVertexOfDelaun() : base(IntPtr.Zero)
		{
			try {
				handle = BRepMesh_HeapSortVertexOfDelaun_Create_1();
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
