/*
 * Builds a wedge, a box-like primitive with one narrowed face, through native functions in
 * OCasToDotNet.dll. The four constructors each pick a native creator, chosen by whether an Ax2
 * placement frame is given and whether the narrowed face is described by one length, ltx, or by
 * the four bounds xmin, zmin, xmax, zmax. The handle stored by the constructor then feeds Build
 * and the Wedge, Shell and Solid accessors, which wrap the returned pointers with Handle.Create.
 * Native structured exceptions and access violations are rethrown as OpenCascade.Exception.
 */
using System;
using OpenCascade;

namespace BRepPrimAPI
{
	using Handle = OpenCascade.Handle;

	using Dir = gp.Dir;
	using Pnt = gp.Pnt;
	using Ax1 = gp.Ax1;
	using Ax2 = gp.Ax2;
	using Ax3 = gp.Ax3;
	using Vec = gp.Vec;
	using Lin = gp.Lin;
	using Trsf = gp.Trsf;
	using Pln = gp.Pln;
	using Circ = gp.Circ;
	using Elips = gp.Elips;
	using Hypr = gp.Hypr;
	using Parab = gp.Parab;
	using Shell = TopoDS.Shell;
	using Solid = TopoDS.Solid;
	using Shape = TopoDS.Shape;
	using Wire = TopoDS.Wire;
	using Face = TopoDS.Face;
	using Edge = TopoDS.Edge;
	using TopoDS_Vertex = TopoDS.Vertex;
	using ListOfShape = TopTools.ListOfShape;
//	using ShapeList = TopTools.ShapeList;
	using Wedge = BRepPrim.Wedge;

	/// <summary>
	/// Derives from BRepBuilderAPI.MakeShape directly, unlike MakePrism, which derives from
	/// MakeSweep.
	/// </summary>
	[System.Security.SuppressUnmanagedCodeSecurity]
	[OpenCascade.ClassId(816)]
	public class MakeWedge : BRepBuilderAPI.MakeShape
	{
		/// <summary>
		/// Attaches a managed object to an existing native pointer; being internal, raw pointers
		/// cannot be wrapped from outside the assembly.
		/// </summary>
		internal MakeWedge (IntPtr h) : base(h) 
		{
		}
		
		/// <summary>
		/// Creators 0 and 2 take no frame; creators 1 and 3 take Axes by ref, so the native side
		/// gets a pointer to the caller's Ax2 struct.
		/// </summary>
		[System.Runtime.InteropServices.DllImport ("OCasToDotNet.dll")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		static extern IntPtr BRepPrimAPI_MakeWedge_Create_0 (double dx, double dy, double dz, double ltx);
		
		[System.Runtime.InteropServices.DllImport ("OCasToDotNet.dll")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		static extern IntPtr BRepPrimAPI_MakeWedge_Create_1 (ref Ax2 Axes, double dx, double dy, double dz, double ltx);
		
		/// <summary>
		/// Bounded form: xmin, zmin, xmax and zmax replace ltx, giving the narrowed face's extent
		/// in X and Z rather than a single X length.
		/// </summary>
		[System.Runtime.InteropServices.DllImport ("OCasToDotNet.dll")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		static extern IntPtr BRepPrimAPI_MakeWedge_Create_2 (double dx, double dy, double dz, double xmin, double zmin, double xmax, double zmax);
		
		[System.Runtime.InteropServices.DllImport ("OCasToDotNet.dll")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		static extern IntPtr BRepPrimAPI_MakeWedge_Create_3 (ref Ax2 Axes, double dx, double dy, double dz, double xmin, double zmin, double xmax, double zmax);
		
		public MakeWedge (double dx, double dy, double dz, double ltx) : base (IntPtr.Zero)
		{	
			try
			{
				// handle is assigned only after the native creator returns, so a failed creation
				// leaves no pointer stored here.
				handle = BRepPrimAPI_MakeWedge_Create_0(dx, dy, dz, ltx);
			}
			catch (System.Runtime.InteropServices.SEHException)
			{
				// The native exception becomes an OpenCascade.Exception with no message and no
				// inner exception.
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		
		public MakeWedge (ref Ax2 Axes, double dx, double dy, double dz, double ltx) : base (IntPtr.Zero)
		{	
			try
			{
				// P/Invoke maps arguments by position, so this order has to match the native
				// signature exactly, with Axes first as a struct pointer.
				handle = BRepPrimAPI_MakeWedge_Create_1(ref Axes, dx, dy, dz, ltx);
			}
			catch (System.Runtime.InteropServices.SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		
		public MakeWedge (double dx, double dy, double dz, double xmin, double zmin, double xmax, double zmax) : base (IntPtr.Zero)
		{	
			try
			{
				handle = BRepPrimAPI_MakeWedge_Create_2(dx, dy, dz, xmin, zmin, xmax, zmax);
			}
			catch (System.Runtime.InteropServices.SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		
		public MakeWedge (ref Ax2 Axes, double dx, double dy, double dz, double xmin, double zmin, double xmax, double zmax) : base (IntPtr.Zero)
		{	
			try
			{
				// Same order rule as the other framed creator: Axes comes first, then the three
				// sizes and the four bounds.
				handle = BRepPrimAPI_MakeWedge_Create_3(ref Axes, dx, dy, dz, xmin, zmin, xmax, zmax);
			}
			catch (System.Runtime.InteropServices.SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		
		[System.Runtime.InteropServices.DllImport ("OCasToDotNet.dll")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		static extern IntPtr BRepPrimAPI_MakeWedge_Wedge_4 (IntPtr handle);
		
		public virtual Wedge Wedge ()
		{
			try
			{
				// Returns the underlying BRepPrim.Wedge primitive; the as cast gives null if the
				// wrapped object is of another type.
				Wedge ret = Handle.Create (BRepPrimAPI_MakeWedge_Wedge_4 (handle)) as Wedge;
				return ret;
			}
			catch (System.Runtime.InteropServices.SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		
		[System.Runtime.InteropServices.DllImport ("OCasToDotNet.dll")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		static extern void BRepPrimAPI_MakeWedge_Build_5 (IntPtr handle);
		
		public virtual void Build ()
		{
			try
			{
				// Runs the native construction on the handle that a constructor set.
				BRepPrimAPI_MakeWedge_Build_5 (handle);
			}
			catch (System.Runtime.InteropServices.SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		
		[System.Runtime.InteropServices.DllImport ("OCasToDotNet.dll")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		static extern IntPtr BRepPrimAPI_MakeWedge_Shell_6 (IntPtr handle);
		
		public virtual Shell Shell ()
		{
			try
			{
				// Shell and Solid each make their own native call; each result is cast to the
				// requested TopoDS type, so a mismatch yields null rather than an exception.
				Shell ret = Handle.Create (BRepPrimAPI_MakeWedge_Shell_6 (handle)) as Shell;
				return ret;
			}
			catch (System.Runtime.InteropServices.SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		
		[System.Runtime.InteropServices.DllImport ("OCasToDotNet.dll")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		static extern IntPtr BRepPrimAPI_MakeWedge_Solid_7 (IntPtr handle);
		
		public virtual Solid Solid ()
		{
			try
			{
				// Same wrap-and-cast path as Shell, returning a Solid or null.
				Solid ret = Handle.Create (BRepPrimAPI_MakeWedge_Solid_7 (handle)) as Solid;
				return ret;
			}
			catch (System.Runtime.InteropServices.SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
	}
}
