/*
 * Wraps one native stripe object from OCasToDotNet.dll behind the inherited handle pointer, and
 * all of its state lives on the native side. Each public method other than the constructors passes
 * that handle, plus its own arguments, to one imported entry point and returns the result
 * unchanged. The public constructor must run first, because it fills the handle that every later
 * call reads. Every public method and the public constructor turn SEHException and
 * AccessViolationException into OpenCascade.Exception. Native handles for surface data, spine and
 * 2D curves become managed objects through OpenCascade.Handle.Create and an as cast, while
 * integers and orientations come back directly.
 */
using System;
using System.Runtime.InteropServices;
namespace ChFiDS {
[OpenCascade.ClassId(1096)]
[System.Security.SuppressUnmanagedCodeSecurity]
public class Stripe : OpenCascade.Handle {
	/// <summary>
	/// Each import binds to its EntryPoint string exactly, numeric suffix included. The lookup
	/// happens on the first call, so a name that does not match the library raises
	/// EntryPointNotFoundException at that moment, not at load time. Create_0 takes no arguments
	/// and returns the new native pointer.
	/// </summary>
	[DllImportAttribute("OCasToDotNet.dll", EntryPoint="ChFiDS_Stripe_Create_0")]
	[System.Security.SuppressUnmanagedCodeSecurity]
	/* ChFiDS::Stripe * */ static extern /* ChFiDS::Stripe * */ System.IntPtr ChFiDS_Stripe_Create_0 (
		/* void */);

	/// <summary>
	/// Takes only the object pointer and returns nothing, so a managed caller cannot tell from the
	/// result what changed.
	/// </summary>
	[DllImportAttribute("OCasToDotNet.dll", EntryPoint="ChFiDS_Stripe_Reset_1")]
	[System.Security.SuppressUnmanagedCodeSecurity]
	/* void */ static extern /* void */ void ChFiDS_Stripe_Reset_1 (
		System.IntPtr  /* ChFiDS::Stripe * */ handle);

	/// <summary>
	/// Returns a raw native pointer rather than a managed object. SetOfSurfData wraps it into HData
	/// afterwards.
	/// </summary>
	[DllImportAttribute("OCasToDotNet.dll", EntryPoint="ChFiDS_Stripe_SetOfSurfData_2")]
	[System.Security.SuppressUnmanagedCodeSecurity]
	/* Handle(ChFiDS_HData) */ static extern /* Handle(ChFiDS_HData) */ System.IntPtr ChFiDS_Stripe_SetOfSurfData_2 (
		System.IntPtr  /* ChFiDS::Stripe * */ handle);

	[DllImportAttribute("OCasToDotNet.dll", EntryPoint="ChFiDS_Stripe_Spine_3")]
	[System.Security.SuppressUnmanagedCodeSecurity]
	/* Handle(ChFiDS_Spine) */ static extern /* Handle(ChFiDS_Spine) */ System.IntPtr ChFiDS_Stripe_Spine_3 (
		System.IntPtr  /* ChFiDS::Stripe * */ handle);

	/// <summary>
	/// The orientation comes back as a plain enum, so it is marshalled as its int-sized underlying
	/// value. The native numbers must line up with the managed TopAbs.Orientation members for the
	/// result to mean the same thing.
	/// </summary>
	[DllImportAttribute("OCasToDotNet.dll", EntryPoint="ChFiDS_Stripe_OrientationOnFace1_4")]
	[System.Security.SuppressUnmanagedCodeSecurity]
	/* TopAbs::Orientation */ static extern /* TopAbs::Orientation */ TopAbs.Orientation ChFiDS_Stripe_OrientationOnFace1_4 (
		System.IntPtr  /* ChFiDS::Stripe * */ handle);

	[DllImportAttribute("OCasToDotNet.dll", EntryPoint="ChFiDS_Stripe_OrientationOnFace2_5")]
	[System.Security.SuppressUnmanagedCodeSecurity]
	/* TopAbs::Orientation */ static extern /* TopAbs::Orientation */ TopAbs.Orientation ChFiDS_Stripe_OrientationOnFace2_5 (
		System.IntPtr  /* ChFiDS::Stripe * */ handle);

	/// <summary>
	/// Returns a Standard_Integer as a 32-bit int with no conversion.
	/// </summary>
	[DllImportAttribute("OCasToDotNet.dll", EntryPoint="ChFiDS_Stripe_Choix_6")]
	[System.Security.SuppressUnmanagedCodeSecurity]
	/* Standard_Integer */ static extern /* Standard_Integer */ int ChFiDS_Stripe_Choix_6 (
		System.IntPtr  /* ChFiDS::Stripe * */ handle);

	/// <summary>
	/// Same signature as the _2 import but a separate entry point. The managed side cannot
	/// distinguish the two pointers it returns except by calling one or the other.
	/// </summary>
	[DllImportAttribute("OCasToDotNet.dll", EntryPoint="ChFiDS_Stripe_ChangeSetOfSurfData_7")]
	[System.Security.SuppressUnmanagedCodeSecurity]
	/* Handle(ChFiDS_HData) */ static extern /* Handle(ChFiDS_HData) */ System.IntPtr ChFiDS_Stripe_ChangeSetOfSurfData_7 (
		System.IntPtr  /* ChFiDS::Stripe * */ handle);

	[DllImportAttribute("OCasToDotNet.dll", EntryPoint="ChFiDS_Stripe_ChangeSpine_8")]
	[System.Security.SuppressUnmanagedCodeSecurity]
	/* Handle(ChFiDS_Spine) */ static extern /* Handle(ChFiDS_Spine) */ System.IntPtr ChFiDS_Stripe_ChangeSpine_8 (
		System.IntPtr  /* ChFiDS::Stripe * */ handle);

	/// <summary>
	/// MarshalAs I4 sends the orientation as a 4-byte integer. This setter shares the managed name
	/// OrientationOnFace1 with the getter, and only the suffix _9 versus _4 keeps the two imports
	/// apart.
	/// </summary>
	[DllImportAttribute("OCasToDotNet.dll", EntryPoint="ChFiDS_Stripe_OrientationOnFace1_9")]
	[System.Security.SuppressUnmanagedCodeSecurity]
	/* void */ static extern /* void */ void ChFiDS_Stripe_OrientationOnFace1_9 (
		System.IntPtr  /* ChFiDS::Stripe * */ handle, 
		[MarshalAs(UnmanagedType.I4)] /* TopAbs_Orientation Or1 */ TopAbs.Orientation Or1);

	[DllImportAttribute("OCasToDotNet.dll", EntryPoint="ChFiDS_Stripe_OrientationOnFace2_10")]
	[System.Security.SuppressUnmanagedCodeSecurity]
	/* void */ static extern /* void */ void ChFiDS_Stripe_OrientationOnFace2_10 (
		System.IntPtr  /* ChFiDS::Stripe * */ handle, 
		[MarshalAs(UnmanagedType.I4)] /* TopAbs_Orientation Or2 */ TopAbs.Orientation Or2);

	/// <summary>
	/// C crosses as a 32-bit int. No marshalling attribute is needed because int already matches
	/// Standard_Integer.
	/// </summary>
	[DllImportAttribute("OCasToDotNet.dll", EntryPoint="ChFiDS_Stripe_Choix_11")]
	[System.Security.SuppressUnmanagedCodeSecurity]
	/* void */ static extern /* void */ void ChFiDS_Stripe_Choix_11 (
		System.IntPtr  /* ChFiDS::Stripe * */ handle, 
		/* Standard_Integer */ int C);

	/// <summary>
	/// The two out doubles are passed as pointers to caller storage, and the native code writes
	/// them through its Standard_Real references.
	/// </summary>
	[DllImportAttribute("OCasToDotNet.dll", EntryPoint="ChFiDS_Stripe_FirstParameters_12")]
	[System.Security.SuppressUnmanagedCodeSecurity]
	/* void */ static extern /* void */ void ChFiDS_Stripe_FirstParameters_12 (
		System.IntPtr  /* ChFiDS::Stripe * */ handle, 
		/* Standard_Real & */ out double Pdeb, 
		/* Standard_Real & */ out double Pfin);

	[DllImportAttribute("OCasToDotNet.dll", EntryPoint="ChFiDS_Stripe_LastParameters_13")]
	[System.Security.SuppressUnmanagedCodeSecurity]
	/* void */ static extern /* void */ void ChFiDS_Stripe_LastParameters_13 (
		System.IntPtr  /* ChFiDS::Stripe * */ handle, 
		/* Standard_Real & */ out double Pdeb, 
		/* Standard_Real & */ out double Pfin);

	/// <summary>
	/// Unlike the _12 import, both doubles here go by value, so the native side receives copies and
	/// the caller's variables are untouched.
	/// </summary>
	[DllImportAttribute("OCasToDotNet.dll", EntryPoint="ChFiDS_Stripe_ChangeFirstParameters_14")]
	[System.Security.SuppressUnmanagedCodeSecurity]
	/* void */ static extern /* void */ void ChFiDS_Stripe_ChangeFirstParameters_14 (
		System.IntPtr  /* ChFiDS::Stripe * */ handle, 
		/* Standard_Real */ double Pdeb, 
		/* Standard_Real */ double Pfin);

	[DllImportAttribute("OCasToDotNet.dll", EntryPoint="ChFiDS_Stripe_ChangeLastParameters_15")]
	[System.Security.SuppressUnmanagedCodeSecurity]
	/* void */ static extern /* void */ void ChFiDS_Stripe_ChangeLastParameters_15 (
		System.IntPtr  /* ChFiDS::Stripe * */ handle, 
		/* Standard_Real */ double Pdeb, 
		/* Standard_Real */ double Pfin);

	/// <summary>
	/// Both curve-index getters, _16 and _17, take only the object pointer and return a plain int.
	/// </summary>
	[DllImportAttribute("OCasToDotNet.dll", EntryPoint="ChFiDS_Stripe_FirstCurve_16")]
	[System.Security.SuppressUnmanagedCodeSecurity]
	/* Standard_Integer */ static extern /* Standard_Integer */ int ChFiDS_Stripe_FirstCurve_16 (
		System.IntPtr  /* ChFiDS::Stripe * */ handle);

	[DllImportAttribute("OCasToDotNet.dll", EntryPoint="ChFiDS_Stripe_LastCurve_17")]
	[System.Security.SuppressUnmanagedCodeSecurity]
	/* Standard_Integer */ static extern /* Standard_Integer */ int ChFiDS_Stripe_LastCurve_17 (
		System.IntPtr  /* ChFiDS::Stripe * */ handle);

	[DllImportAttribute("OCasToDotNet.dll", EntryPoint="ChFiDS_Stripe_ChangeFirstCurve_18")]
	[System.Security.SuppressUnmanagedCodeSecurity]
	/* void */ static extern /* void */ void ChFiDS_Stripe_ChangeFirstCurve_18 (
		System.IntPtr  /* ChFiDS::Stripe * */ handle, 
		/* Standard_Integer */ int Index);

	[DllImportAttribute("OCasToDotNet.dll", EntryPoint="ChFiDS_Stripe_ChangeLastCurve_19")]
	[System.Security.SuppressUnmanagedCodeSecurity]
	/* void */ static extern /* void */ void ChFiDS_Stripe_ChangeLastCurve_19 (
		System.IntPtr  /* ChFiDS::Stripe * */ handle, 
		/* Standard_Integer */ int Index);

	/// <summary>
	/// Returns a pointer to a native 2D curve handle, which FirstPCurve later wraps as
	/// Geom2d.Curve.
	/// </summary>
	[DllImportAttribute("OCasToDotNet.dll", EntryPoint="ChFiDS_Stripe_FirstPCurve_20")]
	[System.Security.SuppressUnmanagedCodeSecurity]
	/* Handle(Geom2d_Curve) */ static extern /* Handle(Geom2d_Curve) */ System.IntPtr ChFiDS_Stripe_FirstPCurve_20 (
		System.IntPtr  /* ChFiDS::Stripe * */ handle);

	[DllImportAttribute("OCasToDotNet.dll", EntryPoint="ChFiDS_Stripe_LastPCurve_21")]
	[System.Security.SuppressUnmanagedCodeSecurity]
	/* Handle(Geom2d_Curve) */ static extern /* Handle(Geom2d_Curve) */ System.IntPtr ChFiDS_Stripe_LastPCurve_21 (
		System.IntPtr  /* ChFiDS::Stripe * */ handle);

	[DllImportAttribute("OCasToDotNet.dll", EntryPoint="ChFiDS_Stripe_ChangeFirstPCurve_22")]
	[System.Security.SuppressUnmanagedCodeSecurity]
	/* Handle(Geom2d_Curve) */ static extern /* Handle(Geom2d_Curve) */ System.IntPtr ChFiDS_Stripe_ChangeFirstPCurve_22 (
		System.IntPtr  /* ChFiDS::Stripe * */ handle);

	[DllImportAttribute("OCasToDotNet.dll", EntryPoint="ChFiDS_Stripe_ChangeLastPCurve_23")]
	[System.Security.SuppressUnmanagedCodeSecurity]
	/* Handle(Geom2d_Curve) */ static extern /* Handle(Geom2d_Curve) */ System.IntPtr ChFiDS_Stripe_ChangeLastPCurve_23 (
		System.IntPtr  /* ChFiDS::Stripe * */ handle);

	[DllImportAttribute("OCasToDotNet.dll", EntryPoint="ChFiDS_Stripe_FirstPCurveOrientation_24")]
	[System.Security.SuppressUnmanagedCodeSecurity]
	/* TopAbs::Orientation */ static extern /* TopAbs::Orientation */ TopAbs.Orientation ChFiDS_Stripe_FirstPCurveOrientation_24 (
		System.IntPtr  /* ChFiDS::Stripe * */ handle);

	[DllImportAttribute("OCasToDotNet.dll", EntryPoint="ChFiDS_Stripe_LastPCurveOrientation_25")]
	[System.Security.SuppressUnmanagedCodeSecurity]
	/* TopAbs::Orientation */ static extern /* TopAbs::Orientation */ TopAbs.Orientation ChFiDS_Stripe_LastPCurveOrientation_25 (
		System.IntPtr  /* ChFiDS::Stripe * */ handle);

	[DllImportAttribute("OCasToDotNet.dll", EntryPoint="ChFiDS_Stripe_FirstPCurveOrientation_26")]
	[System.Security.SuppressUnmanagedCodeSecurity]
	/* void */ static extern /* void */ void ChFiDS_Stripe_FirstPCurveOrientation_26 (
		System.IntPtr  /* ChFiDS::Stripe * */ handle, 
		[MarshalAs(UnmanagedType.I4)] /* TopAbs_Orientation O */ TopAbs.Orientation O);

	[DllImportAttribute("OCasToDotNet.dll", EntryPoint="ChFiDS_Stripe_LastPCurveOrientation_27")]
	[System.Security.SuppressUnmanagedCodeSecurity]
	/* void */ static extern /* void */ void ChFiDS_Stripe_LastPCurveOrientation_27 (
		System.IntPtr  /* ChFiDS::Stripe * */ handle, 
		[MarshalAs(UnmanagedType.I4)] /* TopAbs_Orientation O */ TopAbs.Orientation O);

	/// <summary>
	/// The four index getters _28 to _31 and the four setters _32 to _35 each address one fixed
	/// slot, chosen by entry point rather than by argument.
	/// </summary>
	[DllImportAttribute("OCasToDotNet.dll", EntryPoint="ChFiDS_Stripe_IndexFirstPointOnS1_28")]
	[System.Security.SuppressUnmanagedCodeSecurity]
	/* Standard_Integer */ static extern /* Standard_Integer */ int ChFiDS_Stripe_IndexFirstPointOnS1_28 (
		System.IntPtr  /* ChFiDS::Stripe * */ handle);

	[DllImportAttribute("OCasToDotNet.dll", EntryPoint="ChFiDS_Stripe_IndexFirstPointOnS2_29")]
	[System.Security.SuppressUnmanagedCodeSecurity]
	/* Standard_Integer */ static extern /* Standard_Integer */ int ChFiDS_Stripe_IndexFirstPointOnS2_29 (
		System.IntPtr  /* ChFiDS::Stripe * */ handle);

	[DllImportAttribute("OCasToDotNet.dll", EntryPoint="ChFiDS_Stripe_IndexLastPointOnS1_30")]
	[System.Security.SuppressUnmanagedCodeSecurity]
	/* Standard_Integer */ static extern /* Standard_Integer */ int ChFiDS_Stripe_IndexLastPointOnS1_30 (
		System.IntPtr  /* ChFiDS::Stripe * */ handle);

	[DllImportAttribute("OCasToDotNet.dll", EntryPoint="ChFiDS_Stripe_IndexLastPointOnS2_31")]
	[System.Security.SuppressUnmanagedCodeSecurity]
	/* Standard_Integer */ static extern /* Standard_Integer */ int ChFiDS_Stripe_IndexLastPointOnS2_31 (
		System.IntPtr  /* ChFiDS::Stripe * */ handle);

	[DllImportAttribute("OCasToDotNet.dll", EntryPoint="ChFiDS_Stripe_ChangeIndexFirstPointOnS1_32")]
	[System.Security.SuppressUnmanagedCodeSecurity]
	/* void */ static extern /* void */ void ChFiDS_Stripe_ChangeIndexFirstPointOnS1_32 (
		System.IntPtr  /* ChFiDS::Stripe * */ handle, 
		/* Standard_Integer */ int Index);

	[DllImportAttribute("OCasToDotNet.dll", EntryPoint="ChFiDS_Stripe_ChangeIndexFirstPointOnS2_33")]
	[System.Security.SuppressUnmanagedCodeSecurity]
	/* void */ static extern /* void */ void ChFiDS_Stripe_ChangeIndexFirstPointOnS2_33 (
		System.IntPtr  /* ChFiDS::Stripe * */ handle, 
		/* Standard_Integer */ int Index);

	[DllImportAttribute("OCasToDotNet.dll", EntryPoint="ChFiDS_Stripe_ChangeIndexLastPointOnS1_34")]
	[System.Security.SuppressUnmanagedCodeSecurity]
	/* void */ static extern /* void */ void ChFiDS_Stripe_ChangeIndexLastPointOnS1_34 (
		System.IntPtr  /* ChFiDS::Stripe * */ handle, 
		/* Standard_Integer */ int Index);

	[DllImportAttribute("OCasToDotNet.dll", EntryPoint="ChFiDS_Stripe_ChangeIndexLastPointOnS2_35")]
	[System.Security.SuppressUnmanagedCodeSecurity]
	/* void */ static extern /* void */ void ChFiDS_Stripe_ChangeIndexLastPointOnS2_35 (
		System.IntPtr  /* ChFiDS::Stripe * */ handle, 
		/* Standard_Integer */ int Index);

	/// <summary>
	/// MarshalAs Bool sends First as a 4-byte Win32 BOOL, with 1 for true and 0 for false. The two
	/// out doubles follow after it, in the same order as in the native signature.
	/// </summary>
	[DllImportAttribute("OCasToDotNet.dll", EntryPoint="ChFiDS_Stripe_Parameters_36")]
	[System.Security.SuppressUnmanagedCodeSecurity]
	/* void */ static extern /* void */ void ChFiDS_Stripe_Parameters_36 (
		System.IntPtr  /* ChFiDS::Stripe * */ handle, 
		[MarshalAs(UnmanagedType.Bool)] /* Standard_Boolean First */ bool First, 
		/* Standard_Real & */ out double Pdeb, 
		/* Standard_Real & */ out double Pfin);

	[DllImportAttribute("OCasToDotNet.dll", EntryPoint="ChFiDS_Stripe_SetParameters_37")]
	[System.Security.SuppressUnmanagedCodeSecurity]
	/* void */ static extern /* void */ void ChFiDS_Stripe_SetParameters_37 (
		System.IntPtr  /* ChFiDS::Stripe * */ handle, 
		[MarshalAs(UnmanagedType.Bool)] /* Standard_Boolean First */ bool First, 
		/* Standard_Real */ double Pdeb, 
		/* Standard_Real */ double Pfin);

	/// <summary>
	/// The First flag is the only selector here, so a single entry point serves both ends that _16
	/// and _17 read separately.
	/// </summary>
	[DllImportAttribute("OCasToDotNet.dll", EntryPoint="ChFiDS_Stripe_Curve_38")]
	[System.Security.SuppressUnmanagedCodeSecurity]
	/* Standard_Integer */ static extern /* Standard_Integer */ int ChFiDS_Stripe_Curve_38 (
		System.IntPtr  /* ChFiDS::Stripe * */ handle, 
		[MarshalAs(UnmanagedType.Bool)] /* Standard_Boolean First */ bool First);

	/// <summary>
	/// Argument order is Index then First. The managed SetCurve keeps that same order, and swapping
	/// the two would fail to compile because int and bool do not convert to each other.
	/// </summary>
	[DllImportAttribute("OCasToDotNet.dll", EntryPoint="ChFiDS_Stripe_SetCurve_39")]
	[System.Security.SuppressUnmanagedCodeSecurity]
	/* void */ static extern /* void */ void ChFiDS_Stripe_SetCurve_39 (
		System.IntPtr  /* ChFiDS::Stripe * */ handle, 
		/* Standard_Integer */ int Index, 
		[MarshalAs(UnmanagedType.Bool)] /* Standard_Boolean First */ bool First);

	[DllImportAttribute("OCasToDotNet.dll", EntryPoint="ChFiDS_Stripe_PCurve_40")]
	[System.Security.SuppressUnmanagedCodeSecurity]
	/* Handle(Geom2d_Curve) */ static extern /* Handle(Geom2d_Curve) */ System.IntPtr ChFiDS_Stripe_PCurve_40 (
		System.IntPtr  /* ChFiDS::Stripe * */ handle, 
		[MarshalAs(UnmanagedType.Bool)] /* Standard_Boolean First */ bool First);

	[DllImportAttribute("OCasToDotNet.dll", EntryPoint="ChFiDS_Stripe_ChangePCurve_41")]
	[System.Security.SuppressUnmanagedCodeSecurity]
	/* Handle(Geom2d_Curve) */ static extern /* Handle(Geom2d_Curve) */ System.IntPtr ChFiDS_Stripe_ChangePCurve_41 (
		System.IntPtr  /* ChFiDS::Stripe * */ handle, 
		[MarshalAs(UnmanagedType.Bool)] /* Standard_Boolean First */ bool First);

	/// <summary>
	/// OnS is an int selector, while _44 below takes a bool First. These are two different entry
	/// points even though the managed method name is the same.
	/// </summary>
	[DllImportAttribute("OCasToDotNet.dll", EntryPoint="ChFiDS_Stripe_Orientation_42")]
	[System.Security.SuppressUnmanagedCodeSecurity]
	/* TopAbs::Orientation */ static extern /* TopAbs::Orientation */ TopAbs.Orientation ChFiDS_Stripe_Orientation_42 (
		System.IntPtr  /* ChFiDS::Stripe * */ handle, 
		/* Standard_Integer */ int OnS);

	[DllImportAttribute("OCasToDotNet.dll", EntryPoint="ChFiDS_Stripe_SetOrientation_43")]
	[System.Security.SuppressUnmanagedCodeSecurity]
	/* void */ static extern /* void */ void ChFiDS_Stripe_SetOrientation_43 (
		System.IntPtr  /* ChFiDS::Stripe * */ handle, 
		[MarshalAs(UnmanagedType.I4)] /* TopAbs_Orientation Or */ TopAbs.Orientation Or, 
		/* Standard_Integer */ int OnS);

	[DllImportAttribute("OCasToDotNet.dll", EntryPoint="ChFiDS_Stripe_Orientation_44")]
	[System.Security.SuppressUnmanagedCodeSecurity]
	/* TopAbs::Orientation */ static extern /* TopAbs::Orientation */ TopAbs.Orientation ChFiDS_Stripe_Orientation_44 (
		System.IntPtr  /* ChFiDS::Stripe * */ handle, 
		[MarshalAs(UnmanagedType.Bool)] /* Standard_Boolean First */ bool First);

	[DllImportAttribute("OCasToDotNet.dll", EntryPoint="ChFiDS_Stripe_SetOrientation_45")]
	[System.Security.SuppressUnmanagedCodeSecurity]
	/* void */ static extern /* void */ void ChFiDS_Stripe_SetOrientation_45 (
		System.IntPtr  /* ChFiDS::Stripe * */ handle, 
		[MarshalAs(UnmanagedType.I4)] /* TopAbs_Orientation Or */ TopAbs.Orientation Or, 
		[MarshalAs(UnmanagedType.Bool)] /* Standard_Boolean First */ bool First);

	/// <summary>
	/// Takes both selectors at once: First as a BOOL, then OnS as an int.
	/// </summary>
	[DllImportAttribute("OCasToDotNet.dll", EntryPoint="ChFiDS_Stripe_IndexPoint_46")]
	[System.Security.SuppressUnmanagedCodeSecurity]
	/* Standard_Integer */ static extern /* Standard_Integer */ int ChFiDS_Stripe_IndexPoint_46 (
		System.IntPtr  /* ChFiDS::Stripe * */ handle, 
		[MarshalAs(UnmanagedType.Bool)] /* Standard_Boolean First */ bool First, 
		/* Standard_Integer */ int OnS);

	/// <summary>
	/// Order is Index, First, OnS. The managed SetIndexPoint must pass them in exactly this order,
	/// since the native side reads them by position.
	/// </summary>
	[DllImportAttribute("OCasToDotNet.dll", EntryPoint="ChFiDS_Stripe_SetIndexPoint_47")]
	[System.Security.SuppressUnmanagedCodeSecurity]
	/* void */ static extern /* void */ void ChFiDS_Stripe_SetIndexPoint_47 (
		System.IntPtr  /* ChFiDS::Stripe * */ handle, 
		/* Standard_Integer */ int Index, 
		[MarshalAs(UnmanagedType.Bool)] /* Standard_Boolean First */ bool First, 
		/* Standard_Integer */ int OnS);

	/// <summary>
	/// The solid index getter _48 and setter _49 form a plain int pair with no flag.
	/// </summary>
	[DllImportAttribute("OCasToDotNet.dll", EntryPoint="ChFiDS_Stripe_SolidIndex_48")]
	[System.Security.SuppressUnmanagedCodeSecurity]
	/* Standard_Integer */ static extern /* Standard_Integer */ int ChFiDS_Stripe_SolidIndex_48 (
		System.IntPtr  /* ChFiDS::Stripe * */ handle);

	[DllImportAttribute("OCasToDotNet.dll", EntryPoint="ChFiDS_Stripe_SetSolidIndex_49")]
	[System.Security.SuppressUnmanagedCodeSecurity]
	/* void */ static extern /* void */ void ChFiDS_Stripe_SetSolidIndex_49 (
		System.IntPtr  /* ChFiDS::Stripe * */ handle, 
		/* Standard_Integer */ int Index);

	/// <summary>
	/// Nb is passed as a 32-bit int after the First flag, and nothing is returned.
	/// </summary>
	[DllImportAttribute("OCasToDotNet.dll", EntryPoint="ChFiDS_Stripe_InDS_50")]
	[System.Security.SuppressUnmanagedCodeSecurity]
	/* void */ static extern /* void */ void ChFiDS_Stripe_InDS_50 (
		System.IntPtr  /* ChFiDS::Stripe * */ handle, 
		[MarshalAs(UnmanagedType.Bool)] /* Standard_Boolean First */ bool First, 
		/* Standard_Integer */ int Nb);

	/// <summary>
	/// Returns an int, not a bool, so callers receive whatever integer the native side reports.
	/// </summary>
	[DllImportAttribute("OCasToDotNet.dll", EntryPoint="ChFiDS_Stripe_IsInDS_51")]
	[System.Security.SuppressUnmanagedCodeSecurity]
	/* Standard_Integer */ static extern /* Standard_Integer */ int ChFiDS_Stripe_IsInDS_51 (
		System.IntPtr  /* ChFiDS::Stripe * */ handle, 
		[MarshalAs(UnmanagedType.Bool)] /* Standard_Boolean First */ bool First);

/// <summary>
/// Wraps a pointer that already exists, such as one handed back by another wrapper, and passes it
/// straight to the base constructor. Create_0 is not called, so no new native object is made.
/// </summary>
internal Stripe (System.IntPtr h) : base (h) {}

/// <summary>
/// Hands IntPtr.Zero to the base first, then replaces handle with the pointer from Create_0. If the
/// native call faults, the assignment never runs and an exception leaves the constructor instead.
/// </summary>
public Stripe () : base(IntPtr.Zero) {
	try {
		handle = ChFiDS_Stripe_Create_0();
	}
	catch (System.Runtime.InteropServices.SEHException) {
		throw new OpenCascade.Exception();
	}
	catch (System.AccessViolationException) {
		throw new OpenCascade.Exception("Access violation in OpenCascade");
	}
}

/// <summary>
/// Every public method is virtual, so an override runs the native call only if it calls the base
/// method. Reset has no managed state of its own to clear.
/// </summary>
public virtual void Reset () {
	try {
		ChFiDS_Stripe_Reset_1(handle);
	}
	catch (System.Runtime.InteropServices.SEHException) {
		throw new OpenCascade.Exception();
	}
	catch (System.AccessViolationException) {
		throw new OpenCascade.Exception("Access violation in OpenCascade");
	}
}

/// <summary>
/// OpenCascade.Handle.Create builds the managed wrapper from the returned pointer. The as cast
/// yields null rather than throwing when that wrapper is not an HData.
/// </summary>
public virtual HData SetOfSurfData () {
	try {
		HData retVal = OpenCascade.Handle.Create(ChFiDS_Stripe_SetOfSurfData_2(handle)) as HData;
		return retVal;
	}
	catch (System.Runtime.InteropServices.SEHException) {
		throw new OpenCascade.Exception();
	}
	catch (System.AccessViolationException) {
		throw new OpenCascade.Exception("Access violation in OpenCascade");
	}
}

/// <summary>
/// Follows the same wrap-and-cast path as SetOfSurfData but for Spine, so a mismatched type
/// likewise comes back as null. The method name shadows the Spine type inside this class, yet the
/// declarations still resolve to the type because they are in type position.
/// </summary>
public virtual Spine Spine () {
	try {
		Spine retVal = OpenCascade.Handle.Create(ChFiDS_Stripe_Spine_3(handle)) as Spine;
		return retVal;
	}
	catch (System.Runtime.InteropServices.SEHException) {
		throw new OpenCascade.Exception();
	}
	catch (System.AccessViolationException) {
		throw new OpenCascade.Exception("Access violation in OpenCascade");
	}
}

/// <summary>
/// Returns the enum value straight from the _4 import, with no wrapping and no null case.
/// </summary>
public virtual TopAbs.Orientation OrientationOnFace1 () {
	try {
		TopAbs.Orientation retVal = ChFiDS_Stripe_OrientationOnFace1_4(handle);
		return retVal;
	}
	catch (System.Runtime.InteropServices.SEHException) {
		throw new OpenCascade.Exception();
	}
	catch (System.AccessViolationException) {
		throw new OpenCascade.Exception("Access violation in OpenCascade");
	}
}

/// <summary>
/// Mirrors OrientationOnFace1 but reads through _5.
/// </summary>
public virtual TopAbs.Orientation OrientationOnFace2 () {
	try {
		TopAbs.Orientation retVal = ChFiDS_Stripe_OrientationOnFace2_5(handle);
		return retVal;
	}
	catch (System.Runtime.InteropServices.SEHException) {
		throw new OpenCascade.Exception();
	}
	catch (System.AccessViolationException) {
		throw new OpenCascade.Exception("Access violation in OpenCascade");
	}
}

/// <summary>
/// The integer is returned as the native side gives it, with no range check or mapping on this
/// side.
/// </summary>
public virtual int Choix () {
	try {
		int retVal = ChFiDS_Stripe_Choix_6(handle);
		return retVal;
	}
	catch (System.Runtime.InteropServices.SEHException) {
		throw new OpenCascade.Exception();
	}
	catch (System.AccessViolationException) {
		throw new OpenCascade.Exception("Access violation in OpenCascade");
	}
}

/// <summary>
/// Uses the same wrap-and-cast path as SetOfSurfData but through _7. Both methods yield HData
/// wrappers, and nothing here shows whether they share one native object.
/// </summary>
public virtual HData ChangeSetOfSurfData () {
	try {
		HData retVal = OpenCascade.Handle.Create(ChFiDS_Stripe_ChangeSetOfSurfData_7(handle)) as HData;
		return retVal;
	}
	catch (System.Runtime.InteropServices.SEHException) {
		throw new OpenCascade.Exception();
	}
	catch (System.AccessViolationException) {
		throw new OpenCascade.Exception("Access violation in OpenCascade");
	}
}

/// <summary>
/// Mirrors Spine through _8, so a wrong wrapper type gives null here too.
/// </summary>
public virtual Spine ChangeSpine () {
	try {
		Spine retVal = OpenCascade.Handle.Create(ChFiDS_Stripe_ChangeSpine_8(handle)) as Spine;
		return retVal;
	}
	catch (System.Runtime.InteropServices.SEHException) {
		throw new OpenCascade.Exception();
	}
	catch (System.AccessViolationException) {
		throw new OpenCascade.Exception("Access violation in OpenCascade");
	}
}

/// <summary>
/// Overloads the getter by parameter count alone: OrientationOnFace1() reads, while
/// OrientationOnFace1(x) writes x through _9.
/// </summary>
public virtual void OrientationOnFace1 (TopAbs.Orientation Or1) {
	try {
		ChFiDS_Stripe_OrientationOnFace1_9(handle, Or1);
	}
	catch (System.Runtime.InteropServices.SEHException) {
		throw new OpenCascade.Exception();
	}
	catch (System.AccessViolationException) {
		throw new OpenCascade.Exception("Access violation in OpenCascade");
	}
}

/// <summary>
/// Writes Or2 through _10, which is the counterpart of the _5 getter used by OrientationOnFace2().
/// </summary>
public virtual void OrientationOnFace2 (TopAbs.Orientation Or2) {
	try {
		ChFiDS_Stripe_OrientationOnFace2_10(handle, Or2);
	}
	catch (System.Runtime.InteropServices.SEHException) {
		throw new OpenCascade.Exception();
	}
	catch (System.AccessViolationException) {
		throw new OpenCascade.Exception("Access violation in OpenCascade");
	}
}

/// <summary>
/// Passes C unchecked, so any int value, negative ones included, reaches the native side.
/// </summary>
public virtual void Choix (int C) {
	try {
		ChFiDS_Stripe_Choix_11(handle, C);
	}
	catch (System.Runtime.InteropServices.SEHException) {
		throw new OpenCascade.Exception();
	}
	catch (System.AccessViolationException) {
		throw new OpenCascade.Exception("Access violation in OpenCascade");
	}
}

/// <summary>
/// Callers can read Pdeb and Pfin only after a normal return. If the native call faults,
/// OpenCascade.Exception is thrown and the caller's variables are not definitely assigned.
/// </summary>
public virtual void FirstParameters (out double Pdeb, out double Pfin) {
	try {
		ChFiDS_Stripe_FirstParameters_12(handle, out Pdeb, out Pfin);
	}
	catch (System.Runtime.InteropServices.SEHException) {
		throw new OpenCascade.Exception();
	}
	catch (System.AccessViolationException) {
		throw new OpenCascade.Exception("Access violation in OpenCascade");
	}
}

/// <summary>
/// Same out pattern as FirstParameters, through _13.
/// </summary>
public virtual void LastParameters (out double Pdeb, out double Pfin) {
	try {
		ChFiDS_Stripe_LastParameters_13(handle, out Pdeb, out Pfin);
	}
	catch (System.Runtime.InteropServices.SEHException) {
		throw new OpenCascade.Exception();
	}
	catch (System.AccessViolationException) {
		throw new OpenCascade.Exception("Access violation in OpenCascade");
	}
}

/// <summary>
/// Sends the pair exactly as given, because nothing on this side orders the two values. For
/// example, Pdeb 2.0 with Pfin 1.0 reaches _14 unchanged.
/// </summary>
public virtual void ChangeFirstParameters (double Pdeb, double Pfin) {
	try {
		ChFiDS_Stripe_ChangeFirstParameters_14(handle, Pdeb, Pfin);
	}
	catch (System.Runtime.InteropServices.SEHException) {
		throw new OpenCascade.Exception();
	}
	catch (System.AccessViolationException) {
		throw new OpenCascade.Exception("Access violation in OpenCascade");
	}
}

/// <summary>
/// Same pass-through as ChangeFirstParameters, via _15.
/// </summary>
public virtual void ChangeLastParameters (double Pdeb, double Pfin) {
	try {
		ChFiDS_Stripe_ChangeLastParameters_15(handle, Pdeb, Pfin);
	}
	catch (System.Runtime.InteropServices.SEHException) {
		throw new OpenCascade.Exception();
	}
	catch (System.AccessViolationException) {
		throw new OpenCascade.Exception("Access violation in OpenCascade");
	}
}

/// <summary>
/// Returns the native integer directly, and the same goes for LastCurve below.
/// </summary>
public virtual int FirstCurve () {
	try {
		int retVal = ChFiDS_Stripe_FirstCurve_16(handle);
		return retVal;
	}
	catch (System.Runtime.InteropServices.SEHException) {
		throw new OpenCascade.Exception();
	}
	catch (System.AccessViolationException) {
		throw new OpenCascade.Exception("Access violation in OpenCascade");
	}
}

public virtual int LastCurve () {
	try {
		int retVal = ChFiDS_Stripe_LastCurve_17(handle);
		return retVal;
	}
	catch (System.Runtime.InteropServices.SEHException) {
		throw new OpenCascade.Exception();
	}
	catch (System.AccessViolationException) {
		throw new OpenCascade.Exception("Access violation in OpenCascade");
	}
}

/// <summary>
/// Unlike ChangeSpine and ChangeFirstPCurve, which return objects, this Change method takes an
/// index and returns nothing. Index is forwarded without bounds checks.
/// </summary>
public virtual void ChangeFirstCurve (int Index) {
	try {
		ChFiDS_Stripe_ChangeFirstCurve_18(handle, Index);
	}
	catch (System.Runtime.InteropServices.SEHException) {
		throw new OpenCascade.Exception();
	}
	catch (System.AccessViolationException) {
		throw new OpenCascade.Exception("Access violation in OpenCascade");
	}
}

/// <summary>
/// Forwards Index to _19 unchecked.
/// </summary>
public virtual void ChangeLastCurve (int Index) {
	try {
		ChFiDS_Stripe_ChangeLastCurve_19(handle, Index);
	}
	catch (System.Runtime.InteropServices.SEHException) {
		throw new OpenCascade.Exception();
	}
	catch (System.AccessViolationException) {
		throw new OpenCascade.Exception("Access violation in OpenCascade");
	}
}

/// <summary>
/// Wraps the returned pointer as Geom2d.Curve. The as cast gives null when the created wrapper is
/// not a 2D curve type.
/// </summary>
public virtual Geom2d.Curve FirstPCurve () {
	try {
		Geom2d.Curve retVal = OpenCascade.Handle.Create(ChFiDS_Stripe_FirstPCurve_20(handle)) as Geom2d.Curve;
		return retVal;
	}
	catch (System.Runtime.InteropServices.SEHException) {
		throw new OpenCascade.Exception();
	}
	catch (System.AccessViolationException) {
		throw new OpenCascade.Exception("Access violation in OpenCascade");
	}
}

/// <summary>
/// Same wrap-and-cast path as FirstPCurve, through _21.
/// </summary>
public virtual Geom2d.Curve LastPCurve () {
	try {
		Geom2d.Curve retVal = OpenCascade.Handle.Create(ChFiDS_Stripe_LastPCurve_21(handle)) as Geom2d.Curve;
		return retVal;
	}
	catch (System.Runtime.InteropServices.SEHException) {
		throw new OpenCascade.Exception();
	}
	catch (System.AccessViolationException) {
		throw new OpenCascade.Exception("Access violation in OpenCascade");
	}
}

/// <summary>
/// Returns a wrapper rather than taking a value, so any change made through it acts on whatever
/// native curve the pointer refers to.
/// </summary>
public virtual Geom2d.Curve ChangeFirstPCurve () {
	try {
		Geom2d.Curve retVal = OpenCascade.Handle.Create(ChFiDS_Stripe_ChangeFirstPCurve_22(handle)) as Geom2d.Curve;
		return retVal;
	}
	catch (System.Runtime.InteropServices.SEHException) {
		throw new OpenCascade.Exception();
	}
	catch (System.AccessViolationException) {
		throw new OpenCascade.Exception("Access violation in OpenCascade");
	}
}

/// <summary>
/// Same wrap-and-cast path through _23.
/// </summary>
public virtual Geom2d.Curve ChangeLastPCurve () {
	try {
		Geom2d.Curve retVal = OpenCascade.Handle.Create(ChFiDS_Stripe_ChangeLastPCurve_23(handle)) as Geom2d.Curve;
		return retVal;
	}
	catch (System.Runtime.InteropServices.SEHException) {
		throw new OpenCascade.Exception();
	}
	catch (System.AccessViolationException) {
		throw new OpenCascade.Exception("Access violation in OpenCascade");
	}
}

/// <summary>
/// Getter with no arguments; the setter overload below takes the orientation.
/// </summary>
public virtual TopAbs.Orientation FirstPCurveOrientation () {
	try {
		TopAbs.Orientation retVal = ChFiDS_Stripe_FirstPCurveOrientation_24(handle);
		return retVal;
	}
	catch (System.Runtime.InteropServices.SEHException) {
		throw new OpenCascade.Exception();
	}
	catch (System.AccessViolationException) {
		throw new OpenCascade.Exception("Access violation in OpenCascade");
	}
}

/// <summary>
/// Reads through _25, with the setter at _27.
/// </summary>
public virtual TopAbs.Orientation LastPCurveOrientation () {
	try {
		TopAbs.Orientation retVal = ChFiDS_Stripe_LastPCurveOrientation_25(handle);
		return retVal;
	}
	catch (System.Runtime.InteropServices.SEHException) {
		throw new OpenCascade.Exception();
	}
	catch (System.AccessViolationException) {
		throw new OpenCascade.Exception("Access violation in OpenCascade");
	}
}

/// <summary>
/// Sends O as a 4-byte integer via MarshalAs I4.
/// </summary>
public virtual void FirstPCurveOrientation (TopAbs.Orientation O) {
	try {
		ChFiDS_Stripe_FirstPCurveOrientation_26(handle, O);
	}
	catch (System.Runtime.InteropServices.SEHException) {
		throw new OpenCascade.Exception();
	}
	catch (System.AccessViolationException) {
		throw new OpenCascade.Exception("Access violation in OpenCascade");
	}
}

/// <summary>
/// Writes O through _27, the counterpart of the _25 getter above.
/// </summary>
public virtual void LastPCurveOrientation (TopAbs.Orientation O) {
	try {
		ChFiDS_Stripe_LastPCurveOrientation_27(handle, O);
	}
	catch (System.Runtime.InteropServices.SEHException) {
		throw new OpenCascade.Exception();
	}
	catch (System.AccessViolationException) {
		throw new OpenCascade.Exception("Access violation in OpenCascade");
	}
}

/// <summary>
/// Each of these four index getters reads one fixed slot with no selector argument. IndexPoint
/// covers the same choices through its First and OnS parameters instead.
/// </summary>
public virtual int IndexFirstPointOnS1 () {
	try {
		int retVal = ChFiDS_Stripe_IndexFirstPointOnS1_28(handle);
		return retVal;
	}
	catch (System.Runtime.InteropServices.SEHException) {
		throw new OpenCascade.Exception();
	}
	catch (System.AccessViolationException) {
		throw new OpenCascade.Exception("Access violation in OpenCascade");
	}
}

/// <summary>
/// Reads through _29, returning the integer as the native side gives it.
/// </summary>
public virtual int IndexFirstPointOnS2 () {
	try {
		int retVal = ChFiDS_Stripe_IndexFirstPointOnS2_29(handle);
		return retVal;
	}
	catch (System.Runtime.InteropServices.SEHException) {
		throw new OpenCascade.Exception();
	}
	catch (System.AccessViolationException) {
		throw new OpenCascade.Exception("Access violation in OpenCascade");
	}
}

/// <summary>
/// Reads through _30, with no range check on the result.
/// </summary>
public virtual int IndexLastPointOnS1 () {
	try {
		int retVal = ChFiDS_Stripe_IndexLastPointOnS1_30(handle);
		return retVal;
	}
	catch (System.Runtime.InteropServices.SEHException) {
		throw new OpenCascade.Exception();
	}
	catch (System.AccessViolationException) {
		throw new OpenCascade.Exception("Access violation in OpenCascade");
	}
}

/// <summary>
/// Reads through _31 and returns the integer directly.
/// </summary>
public virtual int IndexLastPointOnS2 () {
	try {
		int retVal = ChFiDS_Stripe_IndexLastPointOnS2_31(handle);
		return retVal;
	}
	catch (System.Runtime.InteropServices.SEHException) {
		throw new OpenCascade.Exception();
	}
	catch (System.AccessViolationException) {
		throw new OpenCascade.Exception("Access violation in OpenCascade");
	}
}

/// <summary>
/// Index is forwarded without validation, and the same holds for the three setters that follow.
/// </summary>
public virtual void ChangeIndexFirstPointOnS1 (int Index) {
	try {
		ChFiDS_Stripe_ChangeIndexFirstPointOnS1_32(handle, Index);
	}
	catch (System.Runtime.InteropServices.SEHException) {
		throw new OpenCascade.Exception();
	}
	catch (System.AccessViolationException) {
		throw new OpenCascade.Exception("Access violation in OpenCascade");
	}
}

/// <summary>
/// Writes Index through _33.
/// </summary>
public virtual void ChangeIndexFirstPointOnS2 (int Index) {
	try {
		ChFiDS_Stripe_ChangeIndexFirstPointOnS2_33(handle, Index);
	}
	catch (System.Runtime.InteropServices.SEHException) {
		throw new OpenCascade.Exception();
	}
	catch (System.AccessViolationException) {
		throw new OpenCascade.Exception("Access violation in OpenCascade");
	}
}

/// <summary>
/// Writes Index through _34.
/// </summary>
public virtual void ChangeIndexLastPointOnS1 (int Index) {
	try {
		ChFiDS_Stripe_ChangeIndexLastPointOnS1_34(handle, Index);
	}
	catch (System.Runtime.InteropServices.SEHException) {
		throw new OpenCascade.Exception();
	}
	catch (System.AccessViolationException) {
		throw new OpenCascade.Exception("Access violation in OpenCascade");
	}
}

/// <summary>
/// Writes Index through _35.
/// </summary>
public virtual void ChangeIndexLastPointOnS2 (int Index) {
	try {
		ChFiDS_Stripe_ChangeIndexLastPointOnS2_35(handle, Index);
	}
	catch (System.Runtime.InteropServices.SEHException) {
		throw new OpenCascade.Exception();
	}
	catch (System.AccessViolationException) {
		throw new OpenCascade.Exception("Access violation in OpenCascade");
	}
}

/// <summary>
/// First picks the end on the native side, with true sent as 1 and false as 0. One call thus covers
/// what the flagless FirstParameters and LastParameters split into two methods.
/// </summary>
public virtual void Parameters (bool First, out double Pdeb, out double Pfin) {
	try {
		ChFiDS_Stripe_Parameters_36(handle, First, out Pdeb, out Pfin);
	}
	catch (System.Runtime.InteropServices.SEHException) {
		throw new OpenCascade.Exception();
	}
	catch (System.AccessViolationException) {
		throw new OpenCascade.Exception("Access violation in OpenCascade");
	}
}

/// <summary>
/// Same pass-through as ChangeFirstParameters but with the First flag in front. For example,
/// SetParameters(false, 0.5, 1.5) sends 0, 0.5 and 1.5.
/// </summary>
public virtual void SetParameters (bool First, double Pdeb, double Pfin) {
	try {
		ChFiDS_Stripe_SetParameters_37(handle, First, Pdeb, Pfin);
	}
	catch (System.Runtime.InteropServices.SEHException) {
		throw new OpenCascade.Exception();
	}
	catch (System.AccessViolationException) {
		throw new OpenCascade.Exception("Access violation in OpenCascade");
	}
}

/// <summary>
/// Returns an int chosen by First, using the same flag convention as Parameters.
/// </summary>
public virtual int Curve (bool First) {
	try {
		int retVal = ChFiDS_Stripe_Curve_38(handle, First);
		return retVal;
	}
	catch (System.Runtime.InteropServices.SEHException) {
		throw new OpenCascade.Exception();
	}
	catch (System.AccessViolationException) {
		throw new OpenCascade.Exception("Access violation in OpenCascade");
	}
}

/// <summary>
/// Index comes before First here, matching the order in the _39 import.
/// </summary>
public virtual void SetCurve (int Index, bool First) {
	try {
		ChFiDS_Stripe_SetCurve_39(handle, Index, First);
	}
	catch (System.Runtime.InteropServices.SEHException) {
		throw new OpenCascade.Exception();
	}
	catch (System.AccessViolationException) {
		throw new OpenCascade.Exception("Access violation in OpenCascade");
	}
}

/// <summary>
/// Wraps the curve selected by First as Geom2d.Curve, or returns null when the cast fails.
/// </summary>
public virtual Geom2d.Curve PCurve (bool First) {
	try {
		Geom2d.Curve retVal = OpenCascade.Handle.Create(ChFiDS_Stripe_PCurve_40(handle, First)) as Geom2d.Curve;
		return retVal;
	}
	catch (System.Runtime.InteropServices.SEHException) {
		throw new OpenCascade.Exception();
	}
	catch (System.AccessViolationException) {
		throw new OpenCascade.Exception("Access violation in OpenCascade");
	}
}

/// <summary>
/// Same wrap-and-cast path as PCurve but through _41.
/// </summary>
public virtual Geom2d.Curve ChangePCurve (bool First) {
	try {
		Geom2d.Curve retVal = OpenCascade.Handle.Create(ChFiDS_Stripe_ChangePCurve_41(handle, First)) as Geom2d.Curve;
		return retVal;
	}
	catch (System.Runtime.InteropServices.SEHException) {
		throw new OpenCascade.Exception();
	}
	catch (System.AccessViolationException) {
		throw new OpenCascade.Exception("Access violation in OpenCascade");
	}
}

/// <summary>
/// Overload resolution chooses by argument type: Orientation(1) calls _42 with OnS set to 1, and
/// Orientation(true) calls _44. A bool variable passed where OnS was meant therefore silently
/// reaches the other entry point.
/// </summary>
public virtual TopAbs.Orientation Orientation (int OnS) {
	try {
		TopAbs.Orientation retVal = ChFiDS_Stripe_Orientation_42(handle, OnS);
		return retVal;
	}
	catch (System.Runtime.InteropServices.SEHException) {
		throw new OpenCascade.Exception();
	}
	catch (System.AccessViolationException) {
		throw new OpenCascade.Exception("Access violation in OpenCascade");
	}
}

/// <summary>
/// The int OnS overload writes through _43. Or is sent as a 4-byte integer ahead of OnS.
/// </summary>
public virtual void SetOrientation (TopAbs.Orientation Or, int OnS) {
	try {
		ChFiDS_Stripe_SetOrientation_43(handle, Or, OnS);
	}
	catch (System.Runtime.InteropServices.SEHException) {
		throw new OpenCascade.Exception();
	}
	catch (System.AccessViolationException) {
		throw new OpenCascade.Exception("Access violation in OpenCascade");
	}
}

/// <summary>
/// The bool overload reads through _44, with First marshalled as a 4-byte BOOL.
/// </summary>
public virtual TopAbs.Orientation Orientation (bool First) {
	try {
		TopAbs.Orientation retVal = ChFiDS_Stripe_Orientation_44(handle, First);
		return retVal;
	}
	catch (System.Runtime.InteropServices.SEHException) {
		throw new OpenCascade.Exception();
	}
	catch (System.AccessViolationException) {
		throw new OpenCascade.Exception("Access violation in OpenCascade");
	}
}

/// <summary>
/// Counterpart of Orientation(bool) that writes through _45. Passing an int for the second argument
/// picks the OnS overload instead.
/// </summary>
public virtual void SetOrientation (TopAbs.Orientation Or, bool First) {
	try {
		ChFiDS_Stripe_SetOrientation_45(handle, Or, First);
	}
	catch (System.Runtime.InteropServices.SEHException) {
		throw new OpenCascade.Exception();
	}
	catch (System.AccessViolationException) {
		throw new OpenCascade.Exception("Access violation in OpenCascade");
	}
}

/// <summary>
/// Both selectors reach the native side unchecked. For example, IndexPoint(false, 2) sends 0 for
/// First and 2 for OnS.
/// </summary>
public virtual int IndexPoint (bool First, int OnS) {
	try {
		int retVal = ChFiDS_Stripe_IndexPoint_46(handle, First, OnS);
		return retVal;
	}
	catch (System.Runtime.InteropServices.SEHException) {
		throw new OpenCascade.Exception();
	}
	catch (System.AccessViolationException) {
		throw new OpenCascade.Exception("Access violation in OpenCascade");
	}
}

/// <summary>
/// Keeps the Index, First, OnS order of the _47 import. For example, SetIndexPoint(7, true, 1)
/// sends 7, 1 and 1.
/// </summary>
public virtual void SetIndexPoint (int Index, bool First, int OnS) {
	try {
		ChFiDS_Stripe_SetIndexPoint_47(handle, Index, First, OnS);
	}
	catch (System.Runtime.InteropServices.SEHException) {
		throw new OpenCascade.Exception();
	}
	catch (System.AccessViolationException) {
		throw new OpenCascade.Exception("Access violation in OpenCascade");
	}
}

/// <summary>
/// Returns the stored solid index as a plain int.
/// </summary>
public virtual int SolidIndex () {
	try {
		int retVal = ChFiDS_Stripe_SolidIndex_48(handle);
		return retVal;
	}
	catch (System.Runtime.InteropServices.SEHException) {
		throw new OpenCascade.Exception();
	}
	catch (System.AccessViolationException) {
		throw new OpenCascade.Exception("Access violation in OpenCascade");
	}
}

/// <summary>
/// Forwards Index to _49 with no check on its value.
/// </summary>
public virtual void SetSolidIndex (int Index) {
	try {
		ChFiDS_Stripe_SetSolidIndex_49(handle, Index);
	}
	catch (System.Runtime.InteropServices.SEHException) {
		throw new OpenCascade.Exception();
	}
	catch (System.AccessViolationException) {
		throw new OpenCascade.Exception("Access violation in OpenCascade");
	}
}

/// <summary>
/// Nb is sent alongside the First flag, and no result comes back to confirm the call.
/// </summary>
public virtual void InDS (bool First, int Nb) {
	try {
		ChFiDS_Stripe_InDS_50(handle, First, Nb);
	}
	catch (System.Runtime.InteropServices.SEHException) {
		throw new OpenCascade.Exception();
	}
	catch (System.AccessViolationException) {
		throw new OpenCascade.Exception("Access violation in OpenCascade");
	}
}

/// <summary>
/// Returns an int rather than a bool, so callers should compare the value instead of treating it as
/// a flag.
/// </summary>
public virtual int IsInDS (bool First) {
	try {
		int retVal = ChFiDS_Stripe_IsInDS_51(handle, First);
		return retVal;
	}
	catch (System.Runtime.InteropServices.SEHException) {
		throw new OpenCascade.Exception();
	}
	catch (System.AccessViolationException) {
		throw new OpenCascade.Exception("Access violation in OpenCascade");
	}
}

} // end of class
} // namespace
