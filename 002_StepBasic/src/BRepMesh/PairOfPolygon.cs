/*
 * Wraps a native container of Poly.PolygonOnTriangulation objects that are added at the front or
 * back and read from either end. Each method passes the wrapper's handle to the matching
 * OCasToDotNet.dll export, so the constructor must have set handle before any other call. Reads
 * wrap the returned pointer in a managed object, and native faults surface as
 * OpenCascade.Exception.
 */
using System;
using System.Runtime.InteropServices;

namespace BRepMesh {
	
	[OpenCascade.ClassId(962)]
	[System.Security.SuppressUnmanagedCodeSecurity()] public class PairOfPolygon : OpenCascade.Handle {
		[DllImport("OCasToDotNet.dll")] [System.Security.SuppressUnmanagedCodeSecurity()] extern static IntPtr BRepMesh_PairOfPolygon_Create_0();
		[DllImport("OCasToDotNet.dll")] [System.Security.SuppressUnmanagedCodeSecurity()] extern static void BRepMesh_PairOfPolygon_Clear_1(IntPtr handle);
		[DllImport("OCasToDotNet.dll")] [System.Security.SuppressUnmanagedCodeSecurity()] extern static void BRepMesh_PairOfPolygon_Prepend_2(IntPtr handle, IntPtr thePoly);
		[DllImport("OCasToDotNet.dll")] [System.Security.SuppressUnmanagedCodeSecurity()] extern static void BRepMesh_PairOfPolygon_Append_3(IntPtr handle, IntPtr thePoly);
		[DllImport("OCasToDotNet.dll")] [System.Security.SuppressUnmanagedCodeSecurity()] extern static IntPtr BRepMesh_PairOfPolygon_First_4(IntPtr handle);
		[DllImport("OCasToDotNet.dll")] [System.Security.SuppressUnmanagedCodeSecurity()] extern static IntPtr BRepMesh_PairOfPolygon_Last_5(IntPtr handle);

		/// <summary>
		/// Adopts an existing native pointer instead of creating a new container.
		/// </summary>
		internal PairOfPolygon(IntPtr h) : base(h) {
		}

		public PairOfPolygon() : base(IntPtr.Zero)
		{
			try {
				// If the export throws, handle stays at the zero pointer given to the base, and
				// the exception escapes the constructor, so no half-built wrapper reaches the
				// caller.
				handle = BRepMesh_PairOfPolygon_Create_0();
			}
			catch (System.Runtime.InteropServices.SEHException e) {
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException e) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		public virtual void Clear()
		{
			try {
				BRepMesh_PairOfPolygon_Clear_1(handle);
			}
			catch (System.Runtime.InteropServices.SEHException e) {
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException e) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		public virtual void Prepend(Poly.PolygonOnTriangulation thePoly)
		{
			try {
				// Only the polygon's native pointer is passed; the managed wrapper itself is not
				// stored in this object.
				BRepMesh_PairOfPolygon_Prepend_2(handle, (IntPtr)(OpenCascade.Handle)thePoly);
			}
			catch (System.Runtime.InteropServices.SEHException e) {
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException e) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		public virtual void Append(Poly.PolygonOnTriangulation thePoly)
		{
			try {
				BRepMesh_PairOfPolygon_Append_3(handle, (IntPtr)(OpenCascade.Handle)thePoly);
			}
			catch (System.Runtime.InteropServices.SEHException e) {
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException e) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		public virtual Poly.PolygonOnTriangulation First()
		{
			try {
				// The as cast yields null instead of throwing when the object built from the
				// returned pointer is not a PolygonOnTriangulation, so callers should check for
				// null.
				Poly.PolygonOnTriangulation result = OpenCascade.Handle.Create(BRepMesh_PairOfPolygon_First_4(handle)) as Poly.PolygonOnTriangulation;
				return result;
			}
			catch (System.Runtime.InteropServices.SEHException e) {
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException e) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		public virtual Poly.PolygonOnTriangulation Last()
		{
			try {
				// Same wrapping and null rule as First, applied to the pointer from the Last
				// export.
				Poly.PolygonOnTriangulation result = OpenCascade.Handle.Create(BRepMesh_PairOfPolygon_Last_5(handle)) as Poly.PolygonOnTriangulation;
				return result;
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
