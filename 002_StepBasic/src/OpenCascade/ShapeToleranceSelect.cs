/*
 * Wraps a native STEP select that holds either a geometric tolerance or a plus-minus tolerance.
 * CaseNum lets the native side classify an entity as one of these kinds. GeometricTolerance and
 * PlusMinusTolerance each return the held value typed as that kind. Their pointers are wrapped by
 * OpenCascade.Handle.Create and narrowed with as, so a wrapper of another type yields null. Every
 * call turns SEHException and AccessViolationException into OpenCascade.Exception.
 */
using System;
using System.Runtime.InteropServices;

using OpenCascade;
	namespace StepDimTol {
		/// <summary>
		/// <para>Representation of STEP SELECT type ShapeToleranceSelect.</para>
		/// </summary>
		[System.Security.SuppressUnmanagedCodeSecurity, ClassId (2092)]
		public class ShapeToleranceSelect  : StepData.SelectType {
			/// <summary>
			/// Native factory used only by the parameterless constructor.
			/// </summary>
			[DllImport ("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
			extern static global::System.IntPtr StepDimTol_ShapeToleranceSelect_Create_0 ();

			/// <summary>
			/// Adopts an existing native pointer h without creating anything.
			/// </summary>
			internal ShapeToleranceSelect(global::System.IntPtr h) : base(h)
			{
			}
			/// <summary>
			/// <para>Returns a ShapeToleranceSelect SelectType.</para>
			/// </summary>
			public ShapeToleranceSelect () : base (global::System.IntPtr.Zero)
			{
				try {
					// handle holds IntPtr.Zero from the base constructor until this factory call
					// returns.
					handle = StepDimTol_ShapeToleranceSelect_Create_0 ();
				} catch (global::System.Runtime.InteropServices.SEHException) {
					throw new OpenCascade.Exception ();
				} catch (global::System.AccessViolationException) {
					throw new OpenCascade.Exception ("Access violation in OpenCascade");
				}
			}

			[DllImport ("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
			extern static int StepDimTol_ShapeToleranceSelect_CaseNum_1 (global::System.IntPtr handle, global::System.IntPtr ent);

			/// <summary>
			/// <para>Recognizes In ShapeToleranceSelect Kind.</para>
			/// </summary>
			public virtual int CaseNum (Standard.Transient ent)
			{
				try {
					// The entity crosses as a raw pointer. The case number comes straight from
					// native code and is not checked here.
					int __retVal = StepDimTol_ShapeToleranceSelect_CaseNum_1 (handle, (global::System.IntPtr)ent);
					return __retVal;
				} catch (global::System.Runtime.InteropServices.SEHException) {
					throw new OpenCascade.Exception ();
				} catch (global::System.AccessViolationException) {
					throw new OpenCascade.Exception ("Access violation in OpenCascade");
				}
			}

			[DllImport ("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
			extern static global::System.IntPtr StepDimTol_ShapeToleranceSelect_GeometricTolerance_2 (global::System.IntPtr handle);

			/// <summary>
			/// <para>Returns value as GeometricTolerance (defined).</para>
			/// </summary>
			public virtual StepDimTol.GeometricTolerance GeometricTolerance ()
			{
				try {
					// The as cast yields null when the wrapper is not a
					// StepDimTol.GeometricTolerance.
					StepDimTol.GeometricTolerance __retVal = (OpenCascade.Handle.Create (StepDimTol_ShapeToleranceSelect_GeometricTolerance_2 (handle)) as StepDimTol.GeometricTolerance);
					return __retVal;
				} catch (global::System.Runtime.InteropServices.SEHException) {
					throw new OpenCascade.Exception ();
				} catch (global::System.AccessViolationException) {
					throw new OpenCascade.Exception ("Access violation in OpenCascade");
				}
			}

			[DllImport ("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
			extern static global::System.IntPtr StepDimTol_ShapeToleranceSelect_PlusMinusTolerance_3 (global::System.IntPtr handle);

			/// <summary>
			/// <para>Returns value as PlusMinusTolerance (defined).</para>
			/// </summary>
			public virtual StepShape.PlusMinusTolerance PlusMinusTolerance ()
			{
				try {
					// The value is typed as StepShape.PlusMinusTolerance, and a wrapper of any
					// other type gives null.
					StepShape.PlusMinusTolerance __retVal = (OpenCascade.Handle.Create (StepDimTol_ShapeToleranceSelect_PlusMinusTolerance_3 (handle)) as StepShape.PlusMinusTolerance);
					return __retVal;
				} catch (global::System.Runtime.InteropServices.SEHException) {
					throw new OpenCascade.Exception ();
				} catch (global::System.AccessViolationException) {
					throw new OpenCascade.Exception ("Access violation in OpenCascade");
				}
			}

		}
	}
