/*
 * Wraps the BRep-specific native shape set, which extends the generic TopTools.ShapeSet wrapper.
 * It supplies its own constructors and its own entry points for clearing, adding geometry, linking
 * shapes and checking. The members it does not declare, such as Add, Shape and Index, come from
 * the base class. Each call goes directly to a StdCall export of OCasToDotNet.dll using the
 * inherited handle. Native SEH faults and access violations are rethrown as OpenCascade.Exception.
 */
using System;
using System.Security;
using System.Runtime.InteropServices;
using OpenCascade;
using TopTools;

namespace BRepTools
{

    [System.Security.SuppressUnmanagedCodeSecurity]
[OpenCascade.ClassId(834)]
    public unsafe class ShapeSet : TopTools.ShapeSet
{
    /// <summary>
    /// UnmanagedType.Bool marshals the flag as a 4-byte Win32 BOOL, not as a single byte.
    /// </summary>
    [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    extern static IntPtr BRepTools_ShapeSet_Create_0([MarshalAs(UnmanagedType.Bool)]Boolean isWithTriangles);

    /// <summary>
    /// The builder crosses as a pointer alongside the triangles flag.
    /// </summary>
    [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    extern static IntPtr BRepTools_ShapeSet_Create_1(IntPtr B, [MarshalAs(UnmanagedType.Bool)]Boolean isWithTriangles);

    [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    extern static void BRepTools_ShapeSet_Clear_2(IntPtr handle);

    [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    extern static void BRepTools_ShapeSet_AddGeometry_3(IntPtr handle, IntPtr S);

    [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    extern static void BRepTools_ShapeSet_AddShapes_10(IntPtr handle, IntPtr S1, IntPtr S2);

    [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    extern static void BRepTools_ShapeSet_Check_11(IntPtr handle, [MarshalAs (UnmanagedType.I4)] TopAbs.ShapeEnum T, IntPtr S);
    /// <summary>
    /// Adopts an existing native set without creating one.
    /// </summary>
    internal ShapeSet(IntPtr h) : base (h){}
	/// <summary>
	/// The base class gets IntPtr.Zero, and the handle is then replaced by the pointer from the
	/// native create.
	/// </summary>
	public  ShapeSet(Boolean isWithTriangles) : base (IntPtr.Zero) {
		try{
			handle = BRepTools_ShapeSet_Create_0(isWithTriangles);
		}catch(System.Runtime.InteropServices.SEHException){
			throw new OpenCascade.Exception();
		}catch(System.AccessViolationException){
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}

	/// <summary>
	/// Same as the other constructor, except that the native set is also given the builder B
	/// through its pointer conversion.
	/// </summary>
	public  ShapeSet(BRep.Builder B, Boolean isWithTriangles) : base (IntPtr.Zero) {
		try{
			handle = BRepTools_ShapeSet_Create_1(B, isWithTriangles);
		}catch(System.Runtime.InteropServices.SEHException){
			throw new OpenCascade.Exception();
		}catch(System.AccessViolationException){
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}

	public virtual void Clear() {
		try{
			BRepTools_ShapeSet_Clear_2(handle);
		}catch(System.Runtime.InteropServices.SEHException){
			throw new OpenCascade.Exception();
		}catch(System.AccessViolationException){
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}

	public virtual void AddGeometry(TopoDS.Shape S) {
		try{
			// Calls the BRepTools export, not the TopTools one used by the base class's
			// AddGeometry.
			BRepTools_ShapeSet_AddGeometry_3(handle, S);
		}catch(System.Runtime.InteropServices.SEHException){
			throw new OpenCascade.Exception();
		}catch(System.AccessViolationException){
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}

	public virtual void AddShapes(TopoDS.Shape S1, TopoDS.Shape S2) {
		try{
			BRepTools_ShapeSet_AddShapes_10(handle, S1, S2);
		}catch(System.Runtime.InteropServices.SEHException){
			throw new OpenCascade.Exception();
		}catch(System.AccessViolationException){
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}

	public virtual void Check(TopAbs.ShapeEnum T, TopoDS.Shape S) {
		try{
			// The shape kind goes to the native side as a 32-bit integer because of the I4
			// marshaling on the import.
			BRepTools_ShapeSet_Check_11(handle, T, S);
		}catch(System.Runtime.InteropServices.SEHException){
			throw new OpenCascade.Exception();
		}catch(System.AccessViolationException){
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
}
}
