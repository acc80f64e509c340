/*
 * Wraps a native STEP FEA linear elasticity item, held in OCasToDotNet.dll, whose stress-strain
 * constants are a SymmetricTensor43d. The parameterless constructor creates the native object.
 * After that, Init sets the representation item name and the tensor together, SetFeaConstants
 * replaces only the tensor, and FeaConstants reads it back. Every call passes the inherited handle
 * and turns SEHException and AccessViolationException into OpenCascade.Exception.
 */
using System;
using System.Runtime.InteropServices;

using OpenCascade;
	namespace StepFEA {
		/// <summary>
		/// <para>Description of FeaLinearElasticity.
		/// A Linear Elastic Material is an elastic material for which the values of stress at any point are related linearly to the values of strain at that point.</para>
		/// </summary>
		[System.Security.SuppressUnmanagedCodeSecurity, ClassId (2200)]
		public class FeaLinearElasticity  : FeaMaterialPropertyRepresentationItem {
			/// <summary>
			/// Native factory whose pointer becomes handle in the public constructor.
			/// </summary>
			[DllImport ("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
			extern static global::System.IntPtr StepFEA_FeaLinearElasticity_Create_0 ();

			/// <summary>
			/// Adopts an existing native pointer without creating a new object.
			/// </summary>
			internal FeaLinearElasticity(global::System.IntPtr h) : base(h)
			{
			}
			/// <summary>
			/// <para>Returns a Linear Elasticity.</para>
			/// </summary>
			public FeaLinearElasticity () : base (global::System.IntPtr.Zero)
			{
				try {
					// The handle is assigned only after the factory succeeds; base first receives
					// IntPtr.Zero.
					handle = StepFEA_FeaLinearElasticity_Create_0 ();
				} catch (global::System.Runtime.InteropServices.SEHException) {
					throw new OpenCascade.Exception ();
				} catch (global::System.AccessViolationException) {
					throw new OpenCascade.Exception ("Access violation in OpenCascade");
				}
			}

			[DllImport ("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
			extern static void StepFEA_FeaLinearElasticity_Init_1 (global::System.IntPtr handle, global::System.IntPtr aRepresentationItem_Name, global::System.IntPtr aFeaConstants);

			/// <summary>
			/// <para>Sets the definition of a Linear Elasticity.</para>
			/// </summary>
			public virtual void Init (TCollection.HAsciiString aRepresentationItem_Name, StepFEA.SymmetricTensor43d aFeaConstants)
			{
				try {
					// Both arguments cross as raw pointers through their explicit IntPtr
					// conversions, and the name goes to the inherited representation item part.
					StepFEA_FeaLinearElasticity_Init_1 (handle, (global::System.IntPtr)aRepresentationItem_Name, (global::System.IntPtr)aFeaConstants);
				} catch (global::System.Runtime.InteropServices.SEHException) {
					throw new OpenCascade.Exception ();
				} catch (global::System.AccessViolationException) {
					throw new OpenCascade.Exception ("Access violation in OpenCascade");
				}
			}

			[DllImport ("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
			extern static global::System.IntPtr StepFEA_FeaLinearElasticity_FeaConstants_2 (global::System.IntPtr handle);

			/// <summary>
			/// <para>Returns FeaConstants.</para>
			/// </summary>
			public virtual StepFEA.SymmetricTensor43d FeaConstants ()
			{
				try {
					// The returned pointer is wrapped and narrowed with as, so a wrapper of
					// another type comes back as null.
					StepFEA.SymmetricTensor43d __retVal = (OpenCascade.Handle.Create (StepFEA_FeaLinearElasticity_FeaConstants_2 (handle)) as StepFEA.SymmetricTensor43d);
					return __retVal;
				} catch (global::System.Runtime.InteropServices.SEHException) {
					throw new OpenCascade.Exception ();
				} catch (global::System.AccessViolationException) {
					throw new OpenCascade.Exception ("Access violation in OpenCascade");
				}
			}

			[DllImport ("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
			extern static void StepFEA_FeaLinearElasticity_SetFeaConstants_3 (global::System.IntPtr handle, global::System.IntPtr FeaConstants);

			/// <summary>
			/// <para>Sets Stress-Strain tensor.</para>
			/// </summary>
			public virtual void SetFeaConstants (StepFEA.SymmetricTensor43d FeaConstants)
			{
				try {
					// Replaces only the tensor and leaves the name set by Init in place.
					StepFEA_FeaLinearElasticity_SetFeaConstants_3 (handle, (global::System.IntPtr)FeaConstants);
				} catch (global::System.Runtime.InteropServices.SEHException) {
					throw new OpenCascade.Exception ();
				} catch (global::System.AccessViolationException) {
					throw new OpenCascade.Exception ("Access violation in OpenCascade");
				}
			}

		}
	}
