/*
 * Builds a prism by sweeping an OpenCascade shape along a vector or a direction, calling native
 * entry points in OCasToDotNet.dll through P/Invoke. Each public constructor calls a native
 * creator and stores the returned pointer in the inherited handle field, and every later method
 * passes that handle back to the library, so a constructor must succeed before any other member is
 * used. Native results come back as pointers that Handle.Create wraps, and the code then casts
 * them to the expected managed type. Structured exceptions and access violations raised in native
 * code are rethrown as OpenCascade.Exception.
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
	using Prism = BRepSweep.Prism;

	/// <summary>
	/// Skips the code-access security stack walk for native calls made through this type; each
	/// extern declaration below repeats the attribute for its own call.
	/// </summary>
	[System.Security.SuppressUnmanagedCodeSecurity]
	[OpenCascade.ClassId(810)]
	public class MakePrism : MakeSweep
	{
		/// <summary>
		/// Wraps an existing native builder pointer without creating a new one; being internal,
		/// only code in this assembly can attach a managed object to a raw pointer.
		/// </summary>
		internal MakePrism (IntPtr h) : base(h) 
		{
		}
		
		/// <summary>
		/// Native creator for a sweep along the vector V. Both flags are marshalled as
		/// UnmanagedType.Bool, a 4-byte Win32 BOOL, so the native side has to declare them that way
		/// and not as a 1-byte bool.
		/// </summary>
		[System.Runtime.InteropServices.DllImport ("OCasToDotNet.dll")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		static extern IntPtr BRepPrimAPI_MakePrism_Create_0 (IntPtr S, ref Vec V, [System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.Bool)] bool Copy, [System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.Bool)] bool Canonize);
		
		/// <summary>
		/// D carries only a direction and no length, so the extent of this sweep is set by Inf on
		/// the native side; the summaries below speak of semi-infinite results for this case.
		/// </summary>
		[System.Runtime.InteropServices.DllImport ("OCasToDotNet.dll")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		static extern IntPtr BRepPrimAPI_MakePrism_Create_1 (IntPtr S, ref Dir D, [System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.Bool)] bool Inf, [System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.Bool)] bool Copy, [System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.Bool)] bool Canonize);
		
		/// <summary>
		/// The base receives IntPtr.Zero because the native object does not exist yet; the real
		/// pointer is stored only after the native call returns.
		/// </summary>
		public MakePrism (Shape S, ref Vec V, bool Copy, bool Canonize) : base (IntPtr.Zero)
		{	
			try
			{
				// V is passed by ref, so the native code receives a pointer to the caller's Vec
				// struct rather than a copy of its fields; if the call throws, handle is never
				// assigned.
				handle = BRepPrimAPI_MakePrism_Create_0((IntPtr)S, ref V, Copy, Canonize);
			}
			catch (System.Runtime.InteropServices.SEHException)
			{
				// A native C++ exception reaches .NET as SEHException; the new
				// OpenCascade.Exception has no message and no inner exception, so callers learn
				// only that the native call failed.
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException)
			{
				// An invalid memory access in native code is mapped to the same exception type,
				// with a fixed message that tells it apart from the SEH case.
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		
		public MakePrism (Shape S, ref Dir D, bool Inf, bool Copy, bool Canonize) : base (IntPtr.Zero)
		{	
			try
			{
				// Same zero-then-assign order as the vector constructor; D is likewise passed as a
				// pointer to the caller's Dir struct, and the three flags reach the native side as
				// 4-byte BOOLs.
				handle = BRepPrimAPI_MakePrism_Create_1((IntPtr)S, ref D, Inf, Copy, Canonize);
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
		static extern IntPtr BRepPrimAPI_MakePrism_Prism_2 (IntPtr handle);
		
		/// <summary>
		/// Returns the Prism object built by  the construction of the class.
		/// </summary>
		public virtual Prism Prism ()
		{
			try
			{
				// The as cast yields null instead of throwing when the object Handle.Create
				// returns is not a BRepSweep.Prism, so a type mismatch shows up as a null return.
				Prism ret = Handle.Create (BRepPrimAPI_MakePrism_Prism_2 (handle)) as Prism;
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
		static extern void BRepPrimAPI_MakePrism_Build_3 (IntPtr handle);
		
		/// <summary>
		/// performs the prism.
		/// The result can be obtained using the Shape function
		/// </summary>
		public virtual void Build ()
		{
			try
			{
				// Runs the native construction for the handle set by a constructor; per the
				// summary, the resulting shape is then read through Shape.
				BRepPrimAPI_MakePrism_Build_3 (handle);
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
		static extern IntPtr BRepPrimAPI_MakePrism_FirstShape_4 (IntPtr handle);
		
		/// <summary>
		/// Get the shape resulting from the extrusion of the initial shape (first boundary).
		/// </summary>
		public virtual Shape FirstShape ()
		{
			try
			{
				// Whole-sweep form that takes no argument: returns the first boundary of the
				// sweep, cast to Shape, and null if the wrapped object has another type.
				Shape ret = Handle.Create (BRepPrimAPI_MakePrism_FirstShape_4 (handle)) as Shape;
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
		static extern IntPtr BRepPrimAPI_MakePrism_LastShape_5 (IntPtr handle);
		
		/// <summary>
		/// Get the shape resulting from the extrusion of the initial shape (final boundary).
		/// </summary>
		public virtual Shape LastShape ()
		{
			try
			{
				// Counterpart of FirstShape() for the final boundary, with the same wrapping and
				// null-on-mismatch cast.
				Shape ret = Handle.Create (BRepPrimAPI_MakePrism_LastShape_5 (handle)) as Shape;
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
		static extern IntPtr BRepPrimAPI_MakePrism_Generated_6 (IntPtr handle, IntPtr S);
		
		/// <summary>
		/// Returns the list of shapes generated from the shape S.
		/// </summary>
		public virtual ListOfShape Generated (Shape S)
		{
			try
			{
				// S goes through its explicit IntPtr conversion and is passed next to the builder
				// handle; the native list is wrapped and cast to ListOfShape, null if the wrapper
				// has another type.
				ListOfShape ret = Handle.Create (BRepPrimAPI_MakePrism_Generated_6 (handle, (IntPtr)S)) as ListOfShape;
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
		static extern IntPtr BRepPrimAPI_MakePrism_FirstShape_7 (IntPtr handle, IntPtr theShape);
		
		/// <summary>
		/// Get the bottom or the top of the resulting shape corresponding to the argument theShape which was in the basis of the Sweep.(bottom or top if the sweep was semi-infinite).
		/// </summary>
		public virtual Shape FirstShape (Shape theShape)
		{
			try
			{
				// Per-shape form: theShape names a piece of the sweep's base, and the result is
				// that piece's counterpart on the first boundary.
				Shape ret = Handle.Create (BRepPrimAPI_MakePrism_FirstShape_7 (handle, (IntPtr)theShape)) as Shape;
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
		static extern IntPtr BRepPrimAPI_MakePrism_LastShape_8 (IntPtr handle, IntPtr theShape);
		
		/// <summary>
		/// Get the   bottom or   the top of  the resulting shape corresponding  to the argument theShape which was in the basis of  the  Sweep.(bottom or top if the sweep was semi-infinite).
		/// </summary>
		public virtual Shape LastShape (Shape theShape)
		{
			try
			{
				// Mirror of FirstShape(Shape) for the last boundary, converting theShape to a
				// native pointer in the same way.
				Shape ret = Handle.Create (BRepPrimAPI_MakePrism_LastShape_8 (handle, (IntPtr)theShape)) as Shape;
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
