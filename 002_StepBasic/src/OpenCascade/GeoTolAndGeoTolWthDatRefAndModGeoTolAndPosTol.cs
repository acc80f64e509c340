/*
 * Wraps a native STEP complex tolerance entity that derives from GeometricTolerance and also
 * carries three sub-parts: a tolerance with datum reference, a modified tolerance and a position
 * tolerance. Init sets the name, description, magnitude, toleranced shape aspect and the first two
 * sub-parts in one call. Init takes no position tolerance, so that part needs a separate
 * SetPositionTolerance call. Each sub-part has a Set and Get pair bound to its own native entry
 * point. Every call turns SEHException and AccessViolationException into OpenCascade.Exception.
 */
using System;
using System.Runtime.InteropServices;

using OpenCascade;
	namespace StepDimTol {
		/// <summary>
		/// <para>Representation of STEP entity GeoTolAndGeoTolWthDatRefAndModGeoTolAndPosTol.</para>
		/// </summary>
		[System.Security.SuppressUnmanagedCodeSecurity, ClassId (2084)]
		public class GeoTolAndGeoTolWthDatRefAndModGeoTolAndPosTol  : GeometricTolerance {
			/// <summary>
			/// Native factory; its pointer is stored as handle by the parameterless constructor.
			/// </summary>
			[DllImport ("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
			extern static global::System.IntPtr StepDimTol_GeoTolAndGeoTolWthDatRefAndModGeoTolAndPosTol_Create_0 ();

			/// <summary>
			/// Wraps an already existing native pointer h and creates nothing new.
			/// </summary>
			internal GeoTolAndGeoTolWthDatRefAndModGeoTolAndPosTol(global::System.IntPtr h) : base(h)
			{
			}
			/// <summary>
			/// <para>Returns a GeoTolAndGeoTolWthDatRefAndModGeoTolAndPosTol.</para>
			/// </summary>
			public GeoTolAndGeoTolWthDatRefAndModGeoTolAndPosTol () : base (global::System.IntPtr.Zero)
			{
				try {
					// Base receives IntPtr.Zero first, and handle becomes valid only once this
					// call returns without an exception.
					handle = StepDimTol_GeoTolAndGeoTolWthDatRefAndModGeoTolAndPosTol_Create_0 ();
				} catch (global::System.Runtime.InteropServices.SEHException) {
					// Structured native exceptions lose their detail here and surface as a
					// message-less OpenCascade.Exception.
					throw new OpenCascade.Exception ();
				} catch (global::System.AccessViolationException) {
					// Access violations are reported with a fixed message so they can be told
					// apart from other native failures.
					throw new OpenCascade.Exception ("Access violation in OpenCascade");
				}
			}

			/// <summary>
			/// Six entity pointers follow the handle in the same order as the managed Init
			/// parameters; changing either list alone would misassign the attributes.
			/// </summary>
			[DllImport ("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
			extern static void StepDimTol_GeoTolAndGeoTolWthDatRefAndModGeoTolAndPosTol_Init_1 (global::System.IntPtr handle, global::System.IntPtr aName, global::System.IntPtr aDescription, global::System.IntPtr aMagnitude, global::System.IntPtr aTolerancedShapeAspect, global::System.IntPtr aGTWDR, global::System.IntPtr aMGT);

			/// <summary>
			/// <para>Init All attributes of the GeoTolAndGeoTolWthDatRefAndModGeoTolAndPosTol.</para>
			/// </summary>
			public virtual void Init (TCollection.HAsciiString aName, TCollection.HAsciiString aDescription, StepBasic.MeasureWithUnit aMagnitude, StepRepr.ShapeAspect aTolerancedShapeAspect, StepDimTol.GeometricToleranceWithDatumReference aGTWDR, StepDimTol.ModifiedGeometricTolerance aMGT)
			{
				try {
					// Every argument crosses through its type's explicit IntPtr conversion, which
					// means the first four attributes inherited from GeometricTolerance and two of
					// the three sub-parts are set in a single native call.
					StepDimTol_GeoTolAndGeoTolWthDatRefAndModGeoTolAndPosTol_Init_1 (handle, (global::System.IntPtr)aName, (global::System.IntPtr)aDescription, (global::System.IntPtr)aMagnitude, (global::System.IntPtr)aTolerancedShapeAspect, (global::System.IntPtr)aGTWDR, (global::System.IntPtr)aMGT);
				} catch (global::System.Runtime.InteropServices.SEHException) {
					throw new OpenCascade.Exception ();
				} catch (global::System.AccessViolationException) {
					throw new OpenCascade.Exception ("Access violation in OpenCascade");
				}
			}

			[DllImport ("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
			extern static void StepDimTol_GeoTolAndGeoTolWthDatRefAndModGeoTolAndPosTol_SetGeometricToleranceWithDatumReference_2 (global::System.IntPtr handle, global::System.IntPtr aGTWDR);

			/// <summary>
			/// <para>Set</para>
			/// </summary>
			public virtual void SetGeometricToleranceWithDatumReference (StepDimTol.GeometricToleranceWithDatumReference aGTWDR)
			{
				try {
					// Replaces the datum-reference sub-part on its own, without touching the other
					// attributes.
					StepDimTol_GeoTolAndGeoTolWthDatRefAndModGeoTolAndPosTol_SetGeometricToleranceWithDatumReference_2 (handle, (global::System.IntPtr)aGTWDR);
				} catch (global::System.Runtime.InteropServices.SEHException) {
					throw new OpenCascade.Exception ();
				} catch (global::System.AccessViolationException) {
					throw new OpenCascade.Exception ("Access violation in OpenCascade");
				}
			}

			[DllImport ("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
			extern static global::System.IntPtr StepDimTol_GeoTolAndGeoTolWthDatRefAndModGeoTolAndPosTol_GetGeometricToleranceWithDatumReference_3 (global::System.IntPtr handle);

			/// <summary>
			/// <para>Returns</para>
			/// </summary>
			public virtual StepDimTol.GeometricToleranceWithDatumReference GetGeometricToleranceWithDatumReference ()
			{
				try {
					// The native pointer is wrapped and narrowed with as, so a wrapper that is not
					// a GeometricToleranceWithDatumReference yields null.
					StepDimTol.GeometricToleranceWithDatumReference __retVal = (OpenCascade.Handle.Create (StepDimTol_GeoTolAndGeoTolWthDatRefAndModGeoTolAndPosTol_GetGeometricToleranceWithDatumReference_3 (handle)) as StepDimTol.GeometricToleranceWithDatumReference);
					return __retVal;
				} catch (global::System.Runtime.InteropServices.SEHException) {
					throw new OpenCascade.Exception ();
				} catch (global::System.AccessViolationException) {
					throw new OpenCascade.Exception ("Access violation in OpenCascade");
				}
			}

			[DllImport ("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
			extern static void StepDimTol_GeoTolAndGeoTolWthDatRefAndModGeoTolAndPosTol_SetModifiedGeometricTolerance_4 (global::System.IntPtr handle, global::System.IntPtr aMGT);

			/// <summary>
			/// <para>Set</para>
			/// </summary>
			public virtual void SetModifiedGeometricTolerance (StepDimTol.ModifiedGeometricTolerance aMGT)
			{
				try {
					// Replaces only the modified-tolerance sub-part, which Init also sets.
					StepDimTol_GeoTolAndGeoTolWthDatRefAndModGeoTolAndPosTol_SetModifiedGeometricTolerance_4 (handle, (global::System.IntPtr)aMGT);
				} catch (global::System.Runtime.InteropServices.SEHException) {
					throw new OpenCascade.Exception ();
				} catch (global::System.AccessViolationException) {
					throw new OpenCascade.Exception ("Access violation in OpenCascade");
				}
			}

			[DllImport ("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
			extern static global::System.IntPtr StepDimTol_GeoTolAndGeoTolWthDatRefAndModGeoTolAndPosTol_GetModifiedGeometricTolerance_5 (global::System.IntPtr handle);

			/// <summary>
			/// <para>Returns</para>
			/// </summary>
			public virtual StepDimTol.ModifiedGeometricTolerance GetModifiedGeometricTolerance ()
			{
				try {
					// Returns null if the wrapped pointer is not a ModifiedGeometricTolerance.
					StepDimTol.ModifiedGeometricTolerance __retVal = (OpenCascade.Handle.Create (StepDimTol_GeoTolAndGeoTolWthDatRefAndModGeoTolAndPosTol_GetModifiedGeometricTolerance_5 (handle)) as StepDimTol.ModifiedGeometricTolerance);
					return __retVal;
				} catch (global::System.Runtime.InteropServices.SEHException) {
					throw new OpenCascade.Exception ();
				} catch (global::System.AccessViolationException) {
					throw new OpenCascade.Exception ("Access violation in OpenCascade");
				}
			}

			[DllImport ("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
			extern static void StepDimTol_GeoTolAndGeoTolWthDatRefAndModGeoTolAndPosTol_SetPositionTolerance_6 (global::System.IntPtr handle, global::System.IntPtr aPT);

			/// <summary>
			/// <para>Set</para>
			/// </summary>
			public virtual void SetPositionTolerance (StepDimTol.PositionTolerance aPT)
			{
				try {
					// This is the only shown way to set the position-tolerance sub-part, since
					// Init has no parameter for it.
					StepDimTol_GeoTolAndGeoTolWthDatRefAndModGeoTolAndPosTol_SetPositionTolerance_6 (handle, (global::System.IntPtr)aPT);
				} catch (global::System.Runtime.InteropServices.SEHException) {
					throw new OpenCascade.Exception ();
				} catch (global::System.AccessViolationException) {
					throw new OpenCascade.Exception ("Access violation in OpenCascade");
				}
			}

			[DllImport ("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
			extern static global::System.IntPtr StepDimTol_GeoTolAndGeoTolWthDatRefAndModGeoTolAndPosTol_GetPositionTolerance_7 (global::System.IntPtr handle);

			/// <summary>
			/// <para>Returns</para>
			/// </summary>
			public virtual StepDimTol.PositionTolerance GetPositionTolerance ()
			{
				try {
					// Reads the position-tolerance part back; as before, a wrapper of another type
					// gives null.
					StepDimTol.PositionTolerance __retVal = (OpenCascade.Handle.Create (StepDimTol_GeoTolAndGeoTolWthDatRefAndModGeoTolAndPosTol_GetPositionTolerance_7 (handle)) as StepDimTol.PositionTolerance);
					return __retVal;
				} catch (global::System.Runtime.InteropServices.SEHException) {
					throw new OpenCascade.Exception ();
				} catch (global::System.AccessViolationException) {
					throw new OpenCascade.Exception ("Access violation in OpenCascade");
				}
			}

		}
	}
