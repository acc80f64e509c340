/*
 * Wraps a native sweep tool built from one shape. Callers can move between integer indices and
 * shapes in both directions, and can read a shape's type or read and change its orientation. The
 * wrapper holds no managed state beyond the inherited handle. Each member forwards straight to a
 * StdCall export of OCasToDotNet.dll, so it sees whatever the native object holds at that moment.
 * An SEH fault or access violation raised inside any native call reaches the caller as
 * OpenCascade.Exception.
 */
using System;
using System.Security;
using System.Runtime.InteropServices;
using OpenCascade;

namespace BRepSweep
{

    [System.Security.SuppressUnmanagedCodeSecurity]
[OpenCascade.ClassId(2758)]
    public unsafe class Tool : OpenCascade.Handle
{
    /// <summary>
    /// The shape argument crosses as a raw pointer; the returned pointer becomes this wrapper's
    /// handle.
    /// </summary>
    [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    extern static IntPtr BRepSweep_Tool_Create_0(IntPtr aShape);

    [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    extern static Int32 BRepSweep_Tool_NbShapes_1(IntPtr handle);

    [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    extern static Int32 BRepSweep_Tool_Index_2(IntPtr handle, IntPtr aShape);

    [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    extern static IntPtr BRepSweep_Tool_Shape_3(IntPtr handle, Int32 anIndex);

    /// <summary>
    /// No MarshalAs is given for these enum return values, so their width comes from the enum's
    /// underlying type.
    /// </summary>
    [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    extern static TopAbs.ShapeEnum BRepSweep_Tool_Type_4(IntPtr handle, IntPtr aShape);

    [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    extern static TopAbs.Orientation BRepSweep_Tool_Orientation_5(IntPtr handle, IntPtr aShape);

    /// <summary>
    /// The orientation is sent as a 4-byte integer because of the I4 marshaling, so the native side
    /// must read it as a 32-bit value.
    /// </summary>
    [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    extern static void BRepSweep_Tool_SetOrientation_6(IntPtr handle, IntPtr aShape, [MarshalAs (UnmanagedType.I4)] TopAbs.Orientation Or);
    /// <summary>
    /// Adopts a native pointer that already exists and creates no new native tool.
    /// </summary>
    internal Tool(IntPtr h) : base (h){}
	/// <summary>
	/// The base constructor first gets IntPtr.Zero, and the real handle is assigned only after the
	/// native create call returns. If that call faults, the exception leaves the constructor and no
	/// object is handed to the caller.
	/// </summary>
	public  Tool(TopoDS.Shape aShape) : base (IntPtr.Zero) {
		try{
			handle = BRepSweep_Tool_Create_0(aShape);
		}catch(System.Runtime.InteropServices.SEHException){
			// Only these two exception types are translated; any other exception from the call
			// passes through unchanged.
			throw new OpenCascade.Exception();
		}catch(System.AccessViolationException){
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}

	public virtual Int32 NbShapes() {
		try{
			Int32 _retval_handle = BRepSweep_Tool_NbShapes_1(handle);
			return _retval_handle;
		}catch(System.Runtime.InteropServices.SEHException){
			throw new OpenCascade.Exception();
		}catch(System.AccessViolationException){
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}

	public virtual Int32 Index(TopoDS.Shape aShape) {
		try{
			// The TopoDS.Shape is passed where an IntPtr is declared, so it goes through the
			// Handle conversion to its native pointer.
			Int32 _retval_handle = BRepSweep_Tool_Index_2(handle, aShape);
			return _retval_handle;
		}catch(System.Runtime.InteropServices.SEHException){
			throw new OpenCascade.Exception();
		}catch(System.AccessViolationException){
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}

	public virtual TopoDS.Shape Shape(Int32 anIndex) {
		try{
			// The index goes to the native side unchecked here, so any range rule is enforced
			// there.
			TopoDS.Shape _retval_handle = OpenCascade.Handle.Create(BRepSweep_Tool_Shape_3(handle, anIndex)) as TopoDS.Shape;
			return _retval_handle;
		}catch(System.Runtime.InteropServices.SEHException){
			throw new OpenCascade.Exception();
		}catch(System.AccessViolationException){
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}

	public virtual TopAbs.ShapeEnum Type(TopoDS.Shape aShape) {
		try{
			TopAbs.ShapeEnum _retval_handle = BRepSweep_Tool_Type_4(handle, aShape);
			return _retval_handle;
		}catch(System.Runtime.InteropServices.SEHException){
			throw new OpenCascade.Exception();
		}catch(System.AccessViolationException){
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}

	public virtual TopAbs.Orientation Orientation(TopoDS.Shape aShape) {
		try{
			TopAbs.Orientation _retval_handle = BRepSweep_Tool_Orientation_5(handle, aShape);
			return _retval_handle;
		}catch(System.Runtime.InteropServices.SEHException){
			throw new OpenCascade.Exception();
		}catch(System.AccessViolationException){
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}

	public virtual void SetOrientation(TopoDS.Shape aShape, TopAbs.Orientation Or) {
		try{
			// Changes native state only; nothing is cached on the managed side, so a later
			// Orientation call for the same shape reads the native value.
			BRepSweep_Tool_SetOrientation_6(handle, aShape, Or);
		}catch(System.Runtime.InteropServices.SEHException){
			throw new OpenCascade.Exception();
		}catch(System.AccessViolationException){
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
}
}
