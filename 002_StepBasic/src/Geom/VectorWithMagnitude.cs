/*
 * Wraps a native geometric vector object behind an IntPtr handle, forwarding every constructor and
 * method to an export of OCasToDotNet.dll through P/Invoke. Each public constructor calls a native
 * create function and stores the returned pointer in the inherited handle field. Every later
 * method passes that field as its first argument, so the object must be fully constructed before
 * use. Void methods act on the native object in place, while Divided, Multiplied, Normalized and
 * Copy wrap a pointer returned by native code in a new managed object via
 * OpenCascade.Handle.Create. Native structured exceptions and access violations are rethrown as
 * OpenCascade.Exception.
 */
namespace Geom {

using System;
using System.Runtime.InteropServices;
using System.Security;

/// <summary>
/// SuppressUnmanagedCodeSecurity on the class and on each import skips the runtime's per-call stack
/// walk for unmanaged-code permission, so calls into the DLL carry no such check.
/// </summary>
[System.Security.SuppressUnmanagedCodeSecurity()]
[OpenCascade.ClassId(49)]
public class VectorWithMagnitude : Geom.Vector {

/// <summary>
/// The gp.Vec argument is passed by ref, so native code receives the address of the caller's struct
/// rather than a copy, and the argument must be an assignable variable.
/// </summary>
[DllImport("OCasToDotNet.dll",CallingConvention = CallingConvention.StdCall)][SuppressUnmanagedCodeSecurity()]
extern static IntPtr Geom_VectorWithMagnitude_Create_0(ref gp.Vec V);


/// <summary>
/// The base is given IntPtr.Zero because no native object exists until the create call returns. If
/// that call throws, the constructor throws too and no wrapper reaches the caller.
/// </summary>
public VectorWithMagnitude(ref gp.Vec V):base(IntPtr.Zero) {
        try {
        	 handle = Geom_VectorWithMagnitude_Create_0(ref V);
       	
	} catch (System.Runtime.InteropServices.SEHException) {
		// Structured native exceptions are mapped to OpenCascade.Exception, so callers need only
		// catch that one type for failures raised inside the DLL.
		throw new OpenCascade.Exception();
	} catch (System.AccessViolationException) {
		// A separate message marks access violations, so they can be told apart from the generic
		// native failure above.
		throw new OpenCascade.Exception("Access violation in OpenCascade");
	}}
[DllImport("OCasToDotNet.dll",CallingConvention = CallingConvention.StdCall)][SuppressUnmanagedCodeSecurity()]
extern static IntPtr Geom_VectorWithMagnitude_Create_1(Double X, Double Y, Double Z);


/// <summary>
/// The three coordinates are plain doubles passed by value, unlike the ref struct overloads.
/// </summary>
public VectorWithMagnitude(Double X, Double Y, Double Z):base(IntPtr.Zero) {
        try {
        	 handle = Geom_VectorWithMagnitude_Create_1(X, Y, Z);
       	
	} catch (System.Runtime.InteropServices.SEHException) {
		throw new OpenCascade.Exception();
	} catch (System.AccessViolationException) {
		throw new OpenCascade.Exception("Access violation in OpenCascade");
	}}
[DllImport("OCasToDotNet.dll",CallingConvention = CallingConvention.StdCall)][SuppressUnmanagedCodeSecurity()]
extern static IntPtr Geom_VectorWithMagnitude_Create_2(ref gp.Pnt P1, ref gp.Pnt P2);


/// <summary>
/// Both points go by ref in the order given, and the native create function receives them as P1
/// then P2.
/// </summary>
public VectorWithMagnitude(ref gp.Pnt P1, ref gp.Pnt P2):base(IntPtr.Zero) {
        try {
        	 handle = Geom_VectorWithMagnitude_Create_2(ref P1, ref P2);
       	
	} catch (System.Runtime.InteropServices.SEHException) {
		throw new OpenCascade.Exception();
	} catch (System.AccessViolationException) {
		throw new OpenCascade.Exception("Access violation in OpenCascade");
	}}
[DllImport("OCasToDotNet.dll",CallingConvention = CallingConvention.StdCall)][SuppressUnmanagedCodeSecurity()]
extern static void Geom_VectorWithMagnitude_SetCoord_3(IntPtr hnd, Double X, Double Y, Double Z);


/// <summary>
/// All three components are replaced in one native call. Using SetX, SetY and SetZ instead takes
/// three crossings into the DLL.
/// </summary>
public virtual void SetCoord(Double X, Double Y, Double Z) {
        try {
        	 Geom_VectorWithMagnitude_SetCoord_3(handle, X, Y, Z);
       	
	} catch (System.Runtime.InteropServices.SEHException) {
		throw new OpenCascade.Exception();
	} catch (System.AccessViolationException) {
		throw new OpenCascade.Exception("Access violation in OpenCascade");
	}}
[DllImport("OCasToDotNet.dll",CallingConvention = CallingConvention.StdCall)][SuppressUnmanagedCodeSecurity()]
extern static void Geom_VectorWithMagnitude_SetVec_4(IntPtr hnd, ref gp.Vec V);


/// <summary>
/// The vector is read through its address, so the caller's gp.Vec must be a variable, not a
/// temporary value.
/// </summary>
public virtual void SetVec(ref gp.Vec V) {
        try {
        	 Geom_VectorWithMagnitude_SetVec_4(handle, ref V);
       	
	} catch (System.Runtime.InteropServices.SEHException) {
		throw new OpenCascade.Exception();
	} catch (System.AccessViolationException) {
		throw new OpenCascade.Exception("Access violation in OpenCascade");
	}}
[DllImport("OCasToDotNet.dll",CallingConvention = CallingConvention.StdCall)][SuppressUnmanagedCodeSecurity()]
extern static void Geom_VectorWithMagnitude_SetX_5(IntPtr hnd, Double X);


/// <summary>
/// Only the X value is sent, in one native call per component setter.
/// </summary>
public virtual void SetX(Double X) {
        try {
        	 Geom_VectorWithMagnitude_SetX_5(handle, X);
       	
	} catch (System.Runtime.InteropServices.SEHException) {
		throw new OpenCascade.Exception();
	} catch (System.AccessViolationException) {
		throw new OpenCascade.Exception("Access violation in OpenCascade");
	}}
[DllImport("OCasToDotNet.dll",CallingConvention = CallingConvention.StdCall)][SuppressUnmanagedCodeSecurity()]
extern static void Geom_VectorWithMagnitude_SetY_6(IntPtr hnd, Double Y);


public virtual void SetY(Double Y) {
        try {
        	 Geom_VectorWithMagnitude_SetY_6(handle, Y);
       	
	} catch (System.Runtime.InteropServices.SEHException) {
		throw new OpenCascade.Exception();
	} catch (System.AccessViolationException) {
		throw new OpenCascade.Exception("Access violation in OpenCascade");
	}}
[DllImport("OCasToDotNet.dll",CallingConvention = CallingConvention.StdCall)][SuppressUnmanagedCodeSecurity()]
extern static void Geom_VectorWithMagnitude_SetZ_7(IntPtr hnd, Double Z);


public virtual void SetZ(Double Z) {
        try {
        	 Geom_VectorWithMagnitude_SetZ_7(handle, Z);
       	
	} catch (System.Runtime.InteropServices.SEHException) {
		throw new OpenCascade.Exception();
	} catch (System.AccessViolationException) {
		throw new OpenCascade.Exception("Access violation in OpenCascade");
	}}
[DllImport("OCasToDotNet.dll",CallingConvention = CallingConvention.StdCall)][SuppressUnmanagedCodeSecurity()]
extern static Double Geom_VectorWithMagnitude_Magnitude_8(IntPtr hnd);


/// <summary>
/// The native result is held in a local so that the return happens inside the try, where any native
/// fault is still translated.
/// </summary>
public virtual Double Magnitude() {
        try {
        	Double stageResult = Geom_VectorWithMagnitude_Magnitude_8(handle);
        	return stageResult;
	} catch (System.Runtime.InteropServices.SEHException) {
		throw new OpenCascade.Exception();
	} catch (System.AccessViolationException) {
		throw new OpenCascade.Exception("Access violation in OpenCascade");
	}}
[DllImport("OCasToDotNet.dll",CallingConvention = CallingConvention.StdCall)][SuppressUnmanagedCodeSecurity()]
extern static Double Geom_VectorWithMagnitude_SquareMagnitude_9(IntPtr hnd);


/// <summary>
/// This is a separate native call with its own export; no value is cached on the managed side
/// between calls.
/// </summary>
public virtual Double SquareMagnitude() {
        try {
        	Double stageResult = Geom_VectorWithMagnitude_SquareMagnitude_9(handle);
        	return stageResult;
	} catch (System.Runtime.InteropServices.SEHException) {
		throw new OpenCascade.Exception();
	} catch (System.AccessViolationException) {
		throw new OpenCascade.Exception("Access violation in OpenCascade");
	}}
[DllImport("OCasToDotNet.dll",CallingConvention = CallingConvention.StdCall)][SuppressUnmanagedCodeSecurity()]
extern static void Geom_VectorWithMagnitude_Divide_16(IntPtr hnd, Double Scalar);


/// <summary>
/// No managed check guards Scalar, so a zero or any other value reaches native code unchanged. Any
/// SEH fault it raises surfaces as OpenCascade.Exception.
/// </summary>
public virtual void Divide(Double Scalar) {
        try {
        	 Geom_VectorWithMagnitude_Divide_16(handle, Scalar);
       	
	} catch (System.Runtime.InteropServices.SEHException) {
		throw new OpenCascade.Exception();
	} catch (System.AccessViolationException) {
		throw new OpenCascade.Exception("Access violation in OpenCascade");
	}}
[DllImport("OCasToDotNet.dll",CallingConvention = CallingConvention.StdCall)][SuppressUnmanagedCodeSecurity()]
extern static IntPtr Geom_VectorWithMagnitude_Divided_17(IntPtr hnd, Double Scalar);


/// <summary>
/// Unlike Divide, this leaves the current object as is and wraps the pointer returned by native
/// code in a new managed object.
/// </summary>
public virtual VectorWithMagnitude Divided(Double Scalar) {
        try {
        	// The cast uses as, so if Handle.Create yields an object of another type the result is
        	// null rather than an InvalidCastException.
        	VectorWithMagnitude stageResult = OpenCascade.Handle.Create(Geom_VectorWithMagnitude_Divided_17(handle, Scalar)) as VectorWithMagnitude;
        	return stageResult;
	} catch (System.Runtime.InteropServices.SEHException) {
		throw new OpenCascade.Exception();
	} catch (System.AccessViolationException) {
		throw new OpenCascade.Exception("Access violation in OpenCascade");
	}}
[DllImport("OCasToDotNet.dll",CallingConvention = CallingConvention.StdCall)][SuppressUnmanagedCodeSecurity()]
extern static IntPtr Geom_VectorWithMagnitude_Multiplied_18(IntPtr hnd, Double Scalar);


/// <summary>
/// This returns a new wrapper; Multiply below changes this object's native state instead.
/// </summary>
public virtual VectorWithMagnitude Multiplied(Double Scalar) {
        try {
        	VectorWithMagnitude stageResult = OpenCascade.Handle.Create(Geom_VectorWithMagnitude_Multiplied_18(handle, Scalar)) as VectorWithMagnitude;
        	return stageResult;
	} catch (System.Runtime.InteropServices.SEHException) {
		throw new OpenCascade.Exception();
	} catch (System.AccessViolationException) {
		throw new OpenCascade.Exception("Access violation in OpenCascade");
	}}
[DllImport("OCasToDotNet.dll",CallingConvention = CallingConvention.StdCall)][SuppressUnmanagedCodeSecurity()]
extern static void Geom_VectorWithMagnitude_Multiply_19(IntPtr hnd, Double Scalar);


/// <summary>
/// In place: the native object behind handle is changed and nothing is returned.
/// </summary>
public virtual void Multiply(Double Scalar) {
        try {
        	 Geom_VectorWithMagnitude_Multiply_19(handle, Scalar);
       	
	} catch (System.Runtime.InteropServices.SEHException) {
		throw new OpenCascade.Exception();
	} catch (System.AccessViolationException) {
		throw new OpenCascade.Exception("Access violation in OpenCascade");
	}}
[DllImport("OCasToDotNet.dll",CallingConvention = CallingConvention.StdCall)][SuppressUnmanagedCodeSecurity()]
extern static void Geom_VectorWithMagnitude_Normalize_20(IntPtr hnd);


/// <summary>
/// In place: the current vector's native state is changed, so every wrapper sharing this handle
/// sees the change.
/// </summary>
public virtual void Normalize() {
        try {
        	 Geom_VectorWithMagnitude_Normalize_20(handle);
       	
	} catch (System.Runtime.InteropServices.SEHException) {
		throw new OpenCascade.Exception();
	} catch (System.AccessViolationException) {
		throw new OpenCascade.Exception("Access violation in OpenCascade");
	}}
[DllImport("OCasToDotNet.dll",CallingConvention = CallingConvention.StdCall)][SuppressUnmanagedCodeSecurity()]
extern static IntPtr Geom_VectorWithMagnitude_Normalized_21(IntPtr hnd);


/// <summary>
/// This returns a separate wrapper built from the native result; like Divided, it can be null if
/// the created object is not a VectorWithMagnitude.
/// </summary>
public virtual VectorWithMagnitude Normalized() {
        try {
        	VectorWithMagnitude stageResult = OpenCascade.Handle.Create(Geom_VectorWithMagnitude_Normalized_21(handle)) as VectorWithMagnitude;
        	return stageResult;
	} catch (System.Runtime.InteropServices.SEHException) {
		throw new OpenCascade.Exception();
	} catch (System.AccessViolationException) {
		throw new OpenCascade.Exception("Access violation in OpenCascade");
	}}
[DllImport("OCasToDotNet.dll",CallingConvention = CallingConvention.StdCall)][SuppressUnmanagedCodeSecurity()]
extern static void Geom_VectorWithMagnitude_Transform_24(IntPtr hnd, IntPtr T);


/// <summary>
/// The transform is not passed by ref like gp.Vec and gp.Pnt. T is converted through
/// OpenCascade.Handle to a raw pointer, so T must wrap a live native object when this is called.
/// </summary>
public virtual void Transform(gp.Trsf T) {
        try {
        	 Geom_VectorWithMagnitude_Transform_24(handle, (IntPtr)(OpenCascade.Handle)T);
       	
	} catch (System.Runtime.InteropServices.SEHException) {
		throw new OpenCascade.Exception();
	} catch (System.AccessViolationException) {
		throw new OpenCascade.Exception("Access violation in OpenCascade");
	}}
[DllImport("OCasToDotNet.dll",CallingConvention = CallingConvention.StdCall)][SuppressUnmanagedCodeSecurity()]
extern static IntPtr Geom_VectorWithMagnitude_Copy_25(IntPtr hnd);


/// <summary>
/// The copy gets its own native pointer and managed wrapper, so later setters on either object act
/// through different handles.
/// </summary>
public virtual VectorWithMagnitude Copy() {
        try {
        	VectorWithMagnitude stageResult = OpenCascade.Handle.Create(Geom_VectorWithMagnitude_Copy_25(handle)) as VectorWithMagnitude;
        	return stageResult;
	} catch (System.Runtime.InteropServices.SEHException) {
		throw new OpenCascade.Exception();
	} catch (System.AccessViolationException) {
		throw new OpenCascade.Exception("Access violation in OpenCascade");
	}}
/// <summary>
/// This adopts an existing native pointer without any create call or exception translation. The
/// caller is responsible for h pointing to a matching native object.
/// </summary>
internal VectorWithMagnitude(IntPtr h):base(h) {
}
}
}
