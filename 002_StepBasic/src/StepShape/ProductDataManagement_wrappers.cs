/*
 * Exposes several STEP entity types and one collection type from a native geometry library to .NET
 * by calling into the OCasToDotNet module through P/Invoke. Each class keeps a native handle held
 * by its base class. The public constructor gets that handle from a native Create export, and each
 * method forwards to an export named after the class and member, passing the handle first. Managed
 * wrapper arguments are turned into pointers by explicit cast, and returned pointers are wrapped
 * again through OpenCascade.Handle.Create. Every native call converts SEHException and
 * AccessViolationException into OpenCascade.Exception, so callers only need to catch that one type
 * for native failures.
 */
namespace StepShape {
	/// <summary>
	/// Wraps a native revolved-area solid. The swept area is a curve-bounded surface, and the
	/// revolution is given by an axis placement and an angle, both stored in the native object. The
	/// ClassId attribute value is not read anywhere in this class.
	/// </summary>
	[System.Security.SuppressUnmanagedCodeSecurity]
	[OpenCascade.ClassId (2522)]
	public class RevolvedAreaSolid : SweptAreaSolid {
		/// <summary>
		/// Each extern binds to a native export of exactly the same name, because no EntryPoint is
		/// given; renaming the C# method breaks the binding. StdCall must match how the native side
		/// exports it. On every export except Create, the first argument is the handle of the
		/// native object to act on. SuppressUnmanagedCodeSecurity skips the runtime security stack
		/// walk for these calls on .NET Framework.
		/// </summary>
		[System.Runtime.InteropServices.DllImport ("OCasToDotNet", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern System.IntPtr StepShape_RevolvedAreaSolid_Create_0 ();
		[System.Runtime.InteropServices.DllImport ("OCasToDotNet", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern void StepShape_RevolvedAreaSolid_Init_1 (System.IntPtr handle, System.IntPtr aName, System.IntPtr aSweptArea);
		[System.Runtime.InteropServices.DllImport ("OCasToDotNet", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern void StepShape_RevolvedAreaSolid_Init_2 (System.IntPtr handle, System.IntPtr aName, System.IntPtr aSweptArea, System.IntPtr aAxis, double aAngle);
		[System.Runtime.InteropServices.DllImport ("OCasToDotNet", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern void StepShape_RevolvedAreaSolid_SetAxis_3 (System.IntPtr handle, System.IntPtr aAxis);
		[System.Runtime.InteropServices.DllImport ("OCasToDotNet", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern System.IntPtr StepShape_RevolvedAreaSolid_Axis_4 (System.IntPtr handle);
		[System.Runtime.InteropServices.DllImport ("OCasToDotNet", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern void StepShape_RevolvedAreaSolid_SetAngle_5 (System.IntPtr handle, double aAngle);
		[System.Runtime.InteropServices.DllImport ("OCasToDotNet", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern double StepShape_RevolvedAreaSolid_Angle_6 (System.IntPtr handle);
		/// <summary>
		/// Wraps a native pointer that is already held, without calling Create. Lifetime handling
		/// of that pointer belongs to the base class.
		/// </summary>
		internal RevolvedAreaSolid (System.IntPtr h) : base (h)
		{
		}
		/// <summary>
		/// The base constructor receives a zero pointer, and handle is assigned only after the
		/// native Create returns. If Create throws, the translated exception leaves the constructor
		/// and the caller gets no instance.
		/// </summary>
		public RevolvedAreaSolid () : base (System.IntPtr.Zero)
		{
			try {
				handle = StepShape_RevolvedAreaSolid_Create_0 ();
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception ();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}
		/// <summary>
		/// This Init overload passes only the name and the swept area. The axis and angle are not
		/// sent, and SetAxis and SetAngle can supply them later. Each wrapper argument goes to
		/// native code as the pointer produced by its type's explicit cast.
		/// </summary>
		public virtual void Init (TCollection.HAsciiString aName, StepGeom.CurveBoundedSurface aSweptArea)
		{
			try {
				StepShape_RevolvedAreaSolid_Init_1 (handle, (System.IntPtr) aName, (System.IntPtr) aSweptArea);
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception ();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}
		/// <summary>
		/// This Init sets all four fields in one native call. aAngle is passed as a plain double,
		/// with no unit conversion or range check on the managed side.
		/// </summary>
		public virtual void Init (TCollection.HAsciiString aName, StepGeom.CurveBoundedSurface aSweptArea, StepGeom.Axis1Placement aAxis, double aAngle)
		{
			try {
				StepShape_RevolvedAreaSolid_Init_2 (handle, (System.IntPtr) aName, (System.IntPtr) aSweptArea, (System.IntPtr) aAxis, aAngle);
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception ();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}
		public virtual void SetAxis (StepGeom.Axis1Placement aAxis)
		{
			try {
				// The managed axis object is passed only as its pointer, and the native object
				// then refers to whatever that pointer designates.
				StepShape_RevolvedAreaSolid_SetAxis_3 (handle, (System.IntPtr) aAxis);
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception ();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}
		public virtual StepGeom.Axis1Placement Axis ()
		{
			try {
				// The pointer returned by the native getter goes through
				// OpenCascade.Handle.Create. The as cast yields null rather than throwing when the
				// resulting wrapper is not an Axis1Placement.
				StepGeom.Axis1Placement ret_val = OpenCascade.Handle.Create (StepShape_RevolvedAreaSolid_Axis_4 (handle)) as StepGeom.Axis1Placement;
				return ret_val;
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception ();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}
		/// <summary>
		/// No managed check limits the value, so zero, negative or non-finite doubles reach the
		/// native setter exactly as given.
		/// </summary>
		public virtual void SetAngle (double aAngle)
		{
			try {
				StepShape_RevolvedAreaSolid_SetAngle_5 (handle, aAngle);
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception ();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}
		public virtual double Angle ()
		{
			try {
				// The double comes back directly from native code. Unlike Axis, there is no
				// Handle.Create step because the value is not a handle.
				double ret_val = StepShape_RevolvedAreaSolid_Angle_6 (handle);
				return ret_val;
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception ();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}
	}
	/// <summary>
	/// Wraps a native face-based surface model. Its own data, as exposed here, is an array of
	/// connected face sets; the name passed to Init is the inherited representation-item name.
	/// </summary>
	[System.Security.SuppressUnmanagedCodeSecurity]
	[OpenCascade.ClassId (2488)]
	public class FaceBasedSurfaceModel : StepGeom.GeometricRepresentationItem {
		[System.Runtime.InteropServices.DllImport ("OCasToDotNet", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern System.IntPtr StepShape_FaceBasedSurfaceModel_Create_0 ();
		[System.Runtime.InteropServices.DllImport ("OCasToDotNet", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern void StepShape_FaceBasedSurfaceModel_Init_1 (System.IntPtr handle, System.IntPtr aRepresentationItem_Name, System.IntPtr aFbsmFaces);
		[System.Runtime.InteropServices.DllImport ("OCasToDotNet", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern System.IntPtr StepShape_FaceBasedSurfaceModel_FbsmFaces_2 (System.IntPtr handle);
		[System.Runtime.InteropServices.DllImport ("OCasToDotNet", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern void StepShape_FaceBasedSurfaceModel_SetFbsmFaces_3 (System.IntPtr handle, System.IntPtr FbsmFaces);
		internal FaceBasedSurfaceModel (System.IntPtr h) : base (h)
		{
		}
		public FaceBasedSurfaceModel () : base (System.IntPtr.Zero)
		{
			try {
				handle = StepShape_FaceBasedSurfaceModel_Create_0 ();
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception ();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}
		public virtual void Init (TCollection.HAsciiString aRepresentationItem_Name, HArray1OfConnectedFaceSet aFbsmFaces)
		{
			try {
				// The name and the face-set array are set in one native call, so there is no step
				// where only one of them has been assigned through this wrapper.
				StepShape_FaceBasedSurfaceModel_Init_1 (handle, (System.IntPtr) aRepresentationItem_Name, (System.IntPtr) aFbsmFaces);
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception ();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}
		public virtual HArray1OfConnectedFaceSet FbsmFaces ()
		{
			try {
				// The result passes through Handle.Create and an as cast, so it is null if the
				// created wrapper is not an HArray1OfConnectedFaceSet.
				HArray1OfConnectedFaceSet ret_val = OpenCascade.Handle.Create (StepShape_FaceBasedSurfaceModel_FbsmFaces_2 (handle)) as HArray1OfConnectedFaceSet;
				return ret_val;
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception ();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}
		/// <summary>
		/// Replaces the whole array in one call; this class has no per-element setter.
		/// </summary>
		public virtual void SetFbsmFaces (HArray1OfConnectedFaceSet FbsmFaces)
		{
			try {
				StepShape_FaceBasedSurfaceModel_SetFbsmFaces_3 (handle, (System.IntPtr) FbsmFaces);
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception ();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}
	}
	/// <summary>
	/// Wraps a native angular size, a DimensionalSize whose added field is an AngleRelator enum
	/// value.
	/// </summary>
	[OpenCascade.ClassId (2454)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public class AngularSize : DimensionalSize {
		[System.Runtime.InteropServices.DllImport ("OCasToDotNet", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern System.IntPtr StepShape_AngularSize_Create_0 ();
		/// <summary>
		/// AngleRelator crosses the boundary by value as an enum. Its underlying numbers and size
		/// must match the native enumeration. A managed value outside the declared members still
		/// reaches native code unchanged.
		/// </summary>
		[System.Runtime.InteropServices.DllImport ("OCasToDotNet", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern void StepShape_AngularSize_Init_1 (System.IntPtr handle, System.IntPtr aDimensionalSize_AppliesTo, System.IntPtr aDimensionalSize_Name, AngleRelator aAngleSelection);
		/// <summary>
		/// The return value is marshalled back as the enum's underlying integer, so the same match
		/// between managed and native definitions applies when reading.
		/// </summary>
		[System.Runtime.InteropServices.DllImport ("OCasToDotNet", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern AngleRelator StepShape_AngularSize_AngleSelection_2 (System.IntPtr handle);
		[System.Runtime.InteropServices.DllImport ("OCasToDotNet", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern void StepShape_AngularSize_SetAngleSelection_3 (System.IntPtr handle, AngleRelator AngleSelection);
		internal AngularSize (System.IntPtr h) : base (h)
		{
		}
		public AngularSize () : base (System.IntPtr.Zero)
		{
			try {
				handle = StepShape_AngularSize_Create_0 ();
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception ();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}
		/// <summary>
		/// Sets the shape aspect the size applies to, its name and the angle selection in one call.
		/// The first two are wrappers converted to pointers; the third is passed by value.
		/// </summary>
		public virtual void Init (StepRepr.ShapeAspect aDimensionalSize_AppliesTo, TCollection.HAsciiString aDimensionalSize_Name, AngleRelator aAngleSelection)
		{
			try {
				StepShape_AngularSize_Init_1 (handle, (System.IntPtr) aDimensionalSize_AppliesTo, (System.IntPtr) aDimensionalSize_Name, aAngleSelection);
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception ();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}
		public virtual AngleRelator AngleSelection ()
		{
			try {
				// Returns the enum directly. Unlike the getters that return handles, it needs no
				// Handle.Create step and cannot yield null.
				AngleRelator ret_val = StepShape_AngularSize_AngleSelection_2 (handle);
				return ret_val;
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception ();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}
		public virtual void SetAngleSelection (AngleRelator AngleSelection)
		{
			try {
				StepShape_AngularSize_SetAngleSelection_3 (handle, AngleSelection);
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception ();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}
	}
}
namespace STEPSelections {
	/// <summary>
	/// Wraps a native ordered sequence of AssemblyComponent handles built on
	/// TCollection.BaseSequence. All access and changes are forwarded to native code. Indices are
	/// passed through unchanged, so their base and valid range are whatever the native sequence
	/// uses.
	/// </summary>
	[System.Security.SuppressUnmanagedCodeSecurity]
	[OpenCascade.ClassId (2420)]
	public class SequenceOfAssemblyComponent : TCollection.BaseSequence {
		[System.Runtime.InteropServices.DllImport ("OCasToDotNet", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern System.IntPtr STEPSelections_SequenceOfAssemblyComponent_Create_0 ();
		[System.Runtime.InteropServices.DllImport ("OCasToDotNet", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern void STEPSelections_SequenceOfAssemblyComponent_Clear_2 (System.IntPtr handle);
		/// <summary>
		/// Element parameters are declared as pointers. The public methods accept AssemblyComponent
		/// wrappers and cast them to their native pointer before the call.
		/// </summary>
		[System.Runtime.InteropServices.DllImport ("OCasToDotNet", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern void STEPSelections_SequenceOfAssemblyComponent_Append_4 (System.IntPtr handle, System.IntPtr T);
		[System.Runtime.InteropServices.DllImport ("OCasToDotNet", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern void STEPSelections_SequenceOfAssemblyComponent_Prepend_6 (System.IntPtr handle, System.IntPtr T);
		/// <summary>
		/// InsertBefore and InsertAfter take the position first and the element second, in the same
		/// order as the native exports.
		/// </summary>
		[System.Runtime.InteropServices.DllImport ("OCasToDotNet", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern void STEPSelections_SequenceOfAssemblyComponent_InsertBefore_8 (System.IntPtr handle, int Index, System.IntPtr T);
		[System.Runtime.InteropServices.DllImport ("OCasToDotNet", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern void STEPSelections_SequenceOfAssemblyComponent_InsertAfter_10 (System.IntPtr handle, int Index, System.IntPtr T);
		[System.Runtime.InteropServices.DllImport ("OCasToDotNet", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern System.IntPtr STEPSelections_SequenceOfAssemblyComponent_First_12 (System.IntPtr handle);
		[System.Runtime.InteropServices.DllImport ("OCasToDotNet", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern System.IntPtr STEPSelections_SequenceOfAssemblyComponent_Last_13 (System.IntPtr handle);
		/// <summary>
		/// Value and ChangeValue both return a pointer that is wrapped again via Handle.Create. The
		/// two managed methods differ only in which export they call.
		/// </summary>
		[System.Runtime.InteropServices.DllImport ("OCasToDotNet", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern System.IntPtr STEPSelections_SequenceOfAssemblyComponent_Value_15 (System.IntPtr handle, int Index);
		[System.Runtime.InteropServices.DllImport ("OCasToDotNet", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern void STEPSelections_SequenceOfAssemblyComponent_SetValue_16 (System.IntPtr handle, int Index, System.IntPtr I);
		[System.Runtime.InteropServices.DllImport ("OCasToDotNet", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern System.IntPtr STEPSelections_SequenceOfAssemblyComponent_ChangeValue_17 (System.IntPtr handle, int Index);
		[System.Runtime.InteropServices.DllImport ("OCasToDotNet", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern void STEPSelections_SequenceOfAssemblyComponent_Remove_18 (System.IntPtr handle, int Index);
		/// <summary>
		/// The two Remove overloads bind to separate exports: one takes a single position, the
		/// other takes FromIndex and ToIndex.
		/// </summary>
		[System.Runtime.InteropServices.DllImport ("OCasToDotNet", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern void STEPSelections_SequenceOfAssemblyComponent_Remove_19 (System.IntPtr handle, int FromIndex, int ToIndex);
		internal SequenceOfAssemblyComponent (System.IntPtr h) : base (h)
		{
		}
		public SequenceOfAssemblyComponent () : base (System.IntPtr.Zero)
		{
			try {
				// Same creation pattern as the other classes: the base gets a zero pointer, then
				// handle comes from this class's own Create export.
				handle = STEPSelections_SequenceOfAssemblyComponent_Create_0 ();
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception ();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}
		public virtual void Clear ()
		{
			try {
				// Clear leaves the managed handle field untouched, so the same wrapper object
				// keeps referring to the cleared native sequence and can be filled again.
				STEPSelections_SequenceOfAssemblyComponent_Clear_2 (handle);
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception ();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}
		/// <summary>
		/// Append adds at the end and Prepend at the start. No managed check looks for duplicates
		/// or null wrappers, so any such rule belongs to the native sequence.
		/// </summary>
		public virtual void Append (AssemblyComponent T)
		{
			try {
				STEPSelections_SequenceOfAssemblyComponent_Append_4 (handle, (System.IntPtr) T);
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception ();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}
		public virtual void Prepend (AssemblyComponent T)
		{
			try {
				STEPSelections_SequenceOfAssemblyComponent_Prepend_6 (handle, (System.IntPtr) T);
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception ();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}
		public virtual void InsertBefore (int Index, AssemblyComponent T)
		{
			try {
				// Index is not validated here; an out-of-range position is handled by native code,
				// and any native fault surfaces as OpenCascade.Exception.
				STEPSelections_SequenceOfAssemblyComponent_InsertBefore_8 (handle, Index, (System.IntPtr) T);
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception ();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}
		public virtual void InsertAfter (int Index, AssemblyComponent T)
		{
			try {
				STEPSelections_SequenceOfAssemblyComponent_InsertAfter_10 (handle, Index, (System.IntPtr) T);
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception ();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}
		public virtual AssemblyComponent First ()
		{
			try {
				// First and Last call their own exports instead of Value with a computed index, so
				// no length is read on the managed side. What happens on an empty sequence is
				// decided by native code, and a native fault arrives as OpenCascade.Exception.
				AssemblyComponent ret_val = OpenCascade.Handle.Create (STEPSelections_SequenceOfAssemblyComponent_First_12 (handle)) as AssemblyComponent;
				return ret_val;
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception ();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}
		public virtual AssemblyComponent Last ()
		{
			try {
				AssemblyComponent ret_val = OpenCascade.Handle.Create (STEPSelections_SequenceOfAssemblyComponent_Last_13 (handle)) as AssemblyComponent;
				return ret_val;
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception ();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}
		public virtual AssemblyComponent Value (int Index)
		{
			try {
				// Index is forwarded unchanged, and the result goes through Handle.Create and an
				// as cast, giving null if the wrapper type does not match.
				AssemblyComponent ret_val = OpenCascade.Handle.Create (STEPSelections_SequenceOfAssemblyComponent_Value_15 (handle, Index)) as AssemblyComponent;
				return ret_val;
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception ();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}
		public virtual void SetValue (int Index, AssemblyComponent I)
		{
			try {
				// The position and the element pointer are forwarded in that order; the position
				// is not checked here.
				STEPSelections_SequenceOfAssemblyComponent_SetValue_16 (handle, Index, (System.IntPtr) I);
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception ();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}
		public virtual AssemblyComponent ChangeValue (int Index)
		{
			try {
				// Uses the same managed signature and wrapping as Value; only the native export
				// differs.
				AssemblyComponent ret_val = OpenCascade.Handle.Create (STEPSelections_SequenceOfAssemblyComponent_ChangeValue_17 (handle, Index)) as AssemblyComponent;
				return ret_val;
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception ();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}
		public virtual void Remove (int Index)
		{
			try {
				// Removes a single position, which is passed unchanged.
				STEPSelections_SequenceOfAssemblyComponent_Remove_18 (handle, Index);
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception ();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}
		public virtual void Remove (int FromIndex, int ToIndex)
		{
			try {
				// Both bounds are passed unchanged, so their order and validity are checked, if at
				// all, by native code.
				STEPSelections_SequenceOfAssemblyComponent_Remove_19 (handle, FromIndex, ToIndex);
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception ();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}
	}
}
namespace StepRepr {
	/// <summary>
	/// Wraps a native supplied-part relationship that declares no members of its own beyond
	/// construction; everything else comes from StepBasic.ProductDefinitionRelationship.
	/// </summary>
	[System.Security.SuppressUnmanagedCodeSecurity]
	[OpenCascade.ClassId (2409)]
	public class SuppliedPartRelationship : StepBasic.ProductDefinitionRelationship {
		[System.Runtime.InteropServices.DllImport ("OCasToDotNet", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern System.IntPtr StepRepr_SuppliedPartRelationship_Create_0 ();
		internal SuppliedPartRelationship (System.IntPtr h) : base (h)
		{
		}
		public SuppliedPartRelationship () : base (System.IntPtr.Zero)
		{
			try {
				// The handle comes from this class's own Create export, not from the base class's.
				handle = StepRepr_SuppliedPartRelationship_Create_0 ();
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception ();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}
	}
	/// <summary>
	/// Wraps a native shape-aspect deriving relationship. Like SuppliedPartRelationship, it
	/// declares only a Create export and two constructors; anything else comes from
	/// ShapeAspectRelationship.
	/// </summary>
	[OpenCascade.ClassId (2400)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public class ShapeAspectDerivingRelationship : ShapeAspectRelationship {
		[System.Runtime.InteropServices.DllImport ("OCasToDotNet", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern System.IntPtr StepRepr_ShapeAspectDerivingRelationship_Create_0 ();
		internal ShapeAspectDerivingRelationship (System.IntPtr h) : base (h)
		{
		}
		public ShapeAspectDerivingRelationship () : base (System.IntPtr.Zero)
		{
			try {
				// The base is constructed with a zero pointer, and handle is then taken from this
				// type's own Create export.
				handle = StepRepr_ShapeAspectDerivingRelationship_Create_0 ();
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception ();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}
	}
}
