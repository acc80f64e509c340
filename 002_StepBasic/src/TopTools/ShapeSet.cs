/*
 * Wraps a native indexed set of shapes. Shapes go in through Add and come back out by index or are
 * looked up by shape, and the set also carries a location set, a format number and an optional
 * progress indicator. Every member is a thin forwarder: it passes the inherited handle, plus any
 * argument converted to its native pointer, to a StdCall export of OCasToDotNet.dll. Any object it
 * returns is wrapped with OpenCascade.Handle.Create and narrowed with as. No data is kept on the
 * managed side, so results always reflect the native set's current state. Native SEH faults and
 * access violations are translated into OpenCascade.Exception.
 */
using System;
using System.Security;
using System.Runtime.InteropServices;
using OpenCascade;

namespace TopTools
{

    /// <summary>
    /// SuppressUnmanagedCodeSecurity on the class and on each import skips the runtime's
    /// unmanaged-code permission stack walk on every native call.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
[OpenCascade.ClassId(545)]
    public unsafe class ShapeSet : OpenCascade.Handle
{
    [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    extern static IntPtr TopTools_ShapeSet_Create_0();

    [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    extern static void TopTools_ShapeSet_Delete_1(IntPtr handle);

    [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    extern static void TopTools_ShapeSet_SetFormatNb_2(IntPtr handle, Int32 theFormatNb);

    [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    extern static Int32 TopTools_ShapeSet_FormatNb_3(IntPtr handle);

    [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    extern static void TopTools_ShapeSet_Clear_4(IntPtr handle);

    [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    extern static Int32 TopTools_ShapeSet_Add_5(IntPtr handle, IntPtr S);

    [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    extern static IntPtr TopTools_ShapeSet_Shape_6(IntPtr handle, Int32 I);

    [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    extern static Int32 TopTools_ShapeSet_Index_7(IntPtr handle, IntPtr S);

    [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    extern static IntPtr TopTools_ShapeSet_Locations_8(IntPtr handle);

    [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    extern static IntPtr TopTools_ShapeSet_ChangeLocations_9(IntPtr handle);

    [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    extern static void TopTools_ShapeSet_DumpExtent_11(IntPtr handle, IntPtr S);

    [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    extern static void TopTools_ShapeSet_AddGeometry_19(IntPtr handle, IntPtr S);

    [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    extern static void TopTools_ShapeSet_AddShapes_26(IntPtr handle, IntPtr S1, IntPtr S2);

    [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    extern static void TopTools_ShapeSet_Check_27(IntPtr handle, [MarshalAs (UnmanagedType.I4)] TopAbs.ShapeEnum T, IntPtr S);

    [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    extern static Int32 TopTools_ShapeSet_NbShapes_28(IntPtr handle);

    [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    extern static void TopTools_ShapeSet_SetProgress_29(IntPtr handle, IntPtr PR);

    [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    extern static IntPtr TopTools_ShapeSet_GetProgress_30(IntPtr handle);
    /// <summary>
    /// Adopts a native pointer obtained elsewhere; no new native set is created.
    /// </summary>
    internal ShapeSet(IntPtr h) : base (h){}
	/// <summary>
	/// Starts the base with IntPtr.Zero and then stores the pointer returned by the native create
	/// as the handle.
	/// </summary>
	public  ShapeSet() : base (IntPtr.Zero) {
		try{
			handle = TopTools_ShapeSet_Create_0();
		}catch(System.Runtime.InteropServices.SEHException){
			// An SEHException becomes a message-less OpenCascade.Exception, while an access
			// violation gets a fixed message; other exception types are not caught.
			throw new OpenCascade.Exception();
		}catch(System.AccessViolationException){
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}

	/// <summary>
	/// Calls the native delete entry point for the current handle; this method does not change the
	/// handle.
	/// </summary>
	public virtual void Delete() {
		try{
			TopTools_ShapeSet_Delete_1(handle);
		}catch(System.Runtime.InteropServices.SEHException){
			throw new OpenCascade.Exception();
		}catch(System.AccessViolationException){
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}

	/// <summary>
	/// The value is handed to the native side unchanged; this wrapper applies no range check.
	/// </summary>
	public virtual void SetFormatNb(Int32 theFormatNb) {
		try{
			TopTools_ShapeSet_SetFormatNb_2(handle, theFormatNb);
		}catch(System.Runtime.InteropServices.SEHException){
			throw new OpenCascade.Exception();
		}catch(System.AccessViolationException){
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}

	/// <summary>
	/// Reads the value back from the native object because the managed wrapper stores no copy.
	/// </summary>
	public virtual Int32 FormatNb() {
		try{
			Int32 _retval_handle = TopTools_ShapeSet_FormatNb_3(handle);
			return _retval_handle;
		}catch(System.Runtime.InteropServices.SEHException){
			throw new OpenCascade.Exception();
		}catch(System.AccessViolationException){
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}

	public virtual void Clear() {
		try{
			TopTools_ShapeSet_Clear_4(handle);
		}catch(System.Runtime.InteropServices.SEHException){
			throw new OpenCascade.Exception();
		}catch(System.AccessViolationException){
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}

	/// <summary>
	/// Returns the Int32 the native Add reports for the shape; that value is the kind of index that
	/// Shape and Index work with.
	/// </summary>
	public virtual Int32 Add(TopoDS.Shape S) {
		try{
			Int32 _retval_handle = TopTools_ShapeSet_Add_5(handle, S);
			return _retval_handle;
		}catch(System.Runtime.InteropServices.SEHException){
			throw new OpenCascade.Exception();
		}catch(System.AccessViolationException){
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}

	/// <summary>
	/// The index is passed through unchecked. If Handle.Create produces something that is not a
	/// TopoDS.Shape, the as cast returns null.
	/// </summary>
	public virtual TopoDS.Shape Shape(Int32 I) {
		try{
			TopoDS.Shape _retval_handle = OpenCascade.Handle.Create(TopTools_ShapeSet_Shape_6(handle, I)) as TopoDS.Shape;
			return _retval_handle;
		}catch(System.Runtime.InteropServices.SEHException){
			throw new OpenCascade.Exception();
		}catch(System.AccessViolationException){
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}

	/// <summary>
	/// Maps a shape back to its integer in the set by passing the shape's native pointer.
	/// </summary>
	public virtual Int32 Index(TopoDS.Shape S) {
		try{
			Int32 _retval_handle = TopTools_ShapeSet_Index_7(handle, S);
			return _retval_handle;
		}catch(System.Runtime.InteropServices.SEHException){
			throw new OpenCascade.Exception();
		}catch(System.AccessViolationException){
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}

	/// <summary>
	/// Wraps the location pointer the native set returns as a LocationSet, giving null if the
	/// created wrapper is of another type.
	/// </summary>
	public virtual LocationSet Locations() {
		try{
			LocationSet _retval_handle = OpenCascade.Handle.Create(TopTools_ShapeSet_Locations_8(handle)) as LocationSet;
			return _retval_handle;
		}catch(System.Runtime.InteropServices.SEHException){
			throw new OpenCascade.Exception();
		}catch(System.AccessViolationException){
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}

	/// <summary>
	/// Uses a separate export from Locations but wraps its result the same way.
	/// </summary>
	public virtual LocationSet ChangeLocations() {
		try{
			LocationSet _retval_handle = OpenCascade.Handle.Create(TopTools_ShapeSet_ChangeLocations_9(handle)) as LocationSet;
			return _retval_handle;
		}catch(System.Runtime.InteropServices.SEHException){
			throw new OpenCascade.Exception();
		}catch(System.AccessViolationException){
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}

	/// <summary>
	/// Passes the AsciiString object's native pointer, so any output the native side produces goes
	/// into that native string.
	/// </summary>
	public virtual void DumpExtent(TCollection.AsciiString S) {
		try{
			TopTools_ShapeSet_DumpExtent_11(handle, S);
		}catch(System.Runtime.InteropServices.SEHException){
			throw new OpenCascade.Exception();
		}catch(System.AccessViolationException){
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}

	public virtual void AddGeometry(TopoDS.Shape S) {
		try{
			TopTools_ShapeSet_AddGeometry_19(handle, S);
		}catch(System.Runtime.InteropServices.SEHException){
			throw new OpenCascade.Exception();
		}catch(System.AccessViolationException){
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}

	/// <summary>
	/// Both shapes go through their pointer conversions in the order given.
	/// </summary>
	public virtual void AddShapes(TopoDS.Shape S1, TopoDS.Shape S2) {
		try{
			TopTools_ShapeSet_AddShapes_26(handle, S1, S2);
		}catch(System.Runtime.InteropServices.SEHException){
			throw new OpenCascade.Exception();
		}catch(System.AccessViolationException){
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}

	/// <summary>
	/// The shape kind T is marshaled as a 4-byte integer.
	/// </summary>
	public virtual void Check(TopAbs.ShapeEnum T, TopoDS.Shape S) {
		try{
			TopTools_ShapeSet_Check_27(handle, T, S);
		}catch(System.Runtime.InteropServices.SEHException){
			throw new OpenCascade.Exception();
		}catch(System.AccessViolationException){
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}

	/// <summary>
	/// Counts shapes by asking the native set directly rather than keeping a managed count.
	/// </summary>
	public virtual Int32 NbShapes() {
		try{
			Int32 _retval_handle = TopTools_ShapeSet_NbShapes_28(handle);
			return _retval_handle;
		}catch(System.Runtime.InteropServices.SEHException){
			throw new OpenCascade.Exception();
		}catch(System.AccessViolationException){
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}

	/// <summary>
	/// Hands the indicator's native pointer to the set, and GetProgress reads it back through a
	/// separate export.
	/// </summary>
	public virtual void SetProgress(Message.ProgressIndicator PR) {
		try{
			TopTools_ShapeSet_SetProgress_29(handle, PR);
		}catch(System.Runtime.InteropServices.SEHException){
			throw new OpenCascade.Exception();
		}catch(System.AccessViolationException){
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}

	public virtual Message.ProgressIndicator GetProgress() {
		try{
			// The as cast yields null if the returned pointer is not wrapped as a
			// Message.ProgressIndicator.
			Message.ProgressIndicator _retval_handle = OpenCascade.Handle.Create(TopTools_ShapeSet_GetProgress_30(handle)) as Message.ProgressIndicator;
			return _retval_handle;
		}catch(System.Runtime.InteropServices.SEHException){
			throw new OpenCascade.Exception();
		}catch(System.AccessViolationException){
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
}
}
