/*
 * Gives .NET code the first and last shapes of a native sweep builder. Each call passes the
 * inherited handle to a StdCall export of OCasToDotNet.dll, wraps the returned pointer with
 * OpenCascade.Handle.Create and narrows it to TopoDS.Shape. An SEH fault or access violation
 * raised during the native call is rethrown as OpenCascade.Exception.
 */
using System;
using System.Security;
using System.Runtime.InteropServices;
using BRepBuilderAPI;
using OpenCascade;

namespace BRepPrimAPI
{

    [System.Security.SuppressUnmanagedCodeSecurity]
[OpenCascade.ClassId(814)]
    public unsafe class MakeSweep : BRepBuilderAPI.MakeShape
{
    [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    extern static IntPtr BRepPrimAPI_MakeSweep_FirstShape_0(IntPtr handle);

    [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    extern static IntPtr BRepPrimAPI_MakeSweep_LastShape_1(IntPtr handle);
    /// <summary>
    /// This is the only constructor and it is internal, so code outside this assembly cannot create
    /// a MakeSweep directly; it adopts an existing native pointer instead of creating one.
    /// </summary>
    internal MakeSweep(IntPtr h) : base (h){}
	public virtual TopoDS.Shape FirstShape() {
		try{
			// The as cast gives null, not an exception, when Handle.Create returns a wrapper that
			// is not a TopoDS.Shape.
			TopoDS.Shape _retval_handle = OpenCascade.Handle.Create(BRepPrimAPI_MakeSweep_FirstShape_0(handle)) as TopoDS.Shape;
			return _retval_handle;
		}catch(System.Runtime.InteropServices.SEHException){
			throw new OpenCascade.Exception();
		}catch(System.AccessViolationException){
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}

	public virtual TopoDS.Shape LastShape() {
		try{
			TopoDS.Shape _retval_handle = OpenCascade.Handle.Create(BRepPrimAPI_MakeSweep_LastShape_1(handle)) as TopoDS.Shape;
			return _retval_handle;
		}catch(System.Runtime.InteropServices.SEHException){
			throw new OpenCascade.Exception();
		}catch(System.AccessViolationException){
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
}
}
