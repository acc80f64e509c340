/*
 * Wraps a native representation item that holds a set of constants and a reference temperature,
 * and forwards every call to OCasToDotNet.dll. The managed object stores only the native pointer
 * in handle. Init sets the inherited name together with both fields at once, and the paired
 * getters and setters read or replace each field afterwards. Native structured exceptions and
 * access violations are rethrown as OpenCascade.Exception.
 */
namespace StepFEA
{
	using System;
	using System.Runtime.InteropServices;
	using System.Security;

	#region Used Libraries
	#endregion

	/// <summary>
	/// Holds no managed state of its own; both fields live in the native object behind handle.
	/// </summary>
	[global::OpenCascade.ClassId( 2210 )]
	[global::System.Security.SuppressUnmanagedCodeSecurity()]
	public  class FeaSecantCoefficientOfLinearThermalExpansion : StepFEA.FeaMaterialPropertyRepresentationItem
	{
		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)][SuppressUnmanagedCodeSecurity()]
		extern static System.IntPtr StepFEA_FeaSecantCoefficientOfLinearThermalExpansion_Create_0();

		/// <summary>
		/// The temperature crosses as a plain double by value, while the name and the constants
		/// cross as pointers.
		/// </summary>
		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)][SuppressUnmanagedCodeSecurity()]
		extern static void StepFEA_FeaSecantCoefficientOfLinearThermalExpansion_Init_1( System.IntPtr handle, System.IntPtr aRepresentationItem_Name, System.IntPtr aFeaConstants, double aReferenceTemperature );

		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)][SuppressUnmanagedCodeSecurity()]
		extern static System.IntPtr StepFEA_FeaSecantCoefficientOfLinearThermalExpansion_FeaConstants_2( System.IntPtr handle );

		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)][SuppressUnmanagedCodeSecurity()]
		extern static void StepFEA_FeaSecantCoefficientOfLinearThermalExpansion_SetFeaConstants_3( System.IntPtr handle, System.IntPtr FeaConstants );

		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)][SuppressUnmanagedCodeSecurity()]
		extern static double StepFEA_FeaSecantCoefficientOfLinearThermalExpansion_ReferenceTemperature_4( System.IntPtr handle );

		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)][SuppressUnmanagedCodeSecurity()]
		extern static void StepFEA_FeaSecantCoefficientOfLinearThermalExpansion_SetReferenceTemperature_5( System.IntPtr handle, double ReferenceTemperature );

		internal FeaSecantCoefficientOfLinearThermalExpansion( System.IntPtr h ): base( h )
		{
		}

		/// <summary>
		/// Starts with a zero handle, then stores the pointer from the native create call. A
		/// failure leaves handle at zero and throws.
		/// </summary>
		public FeaSecantCoefficientOfLinearThermalExpansion(): base( System.IntPtr.Zero )
		{
			try
			{
				handle = StepFEA_FeaSecantCoefficientOfLinearThermalExpansion_Create_0(  );
			}
			catch ( SEHException ) 
			{ 
				throw new global::OpenCascade.Exception(  ); 
			}
			catch ( AccessViolationException ) 
			{ 
				throw new global::OpenCascade.Exception( "Access violation in OpenCascade"  ); 
			}
		}

		/// <summary>
		/// Use this to set the name, constants and temperature in one call, instead of the separate
		/// setters.
		/// </summary>
		public virtual void Init( TCollection.HAsciiString aRepresentationItem_Name, StepFEA.SymmetricTensor23d aFeaConstants, double aReferenceTemperature )
		{
			try
			{
				// The wrapper arguments become IntPtr through a conversion on their types;
				// aReferenceTemperature is passed unchanged.
				StepFEA_FeaSecantCoefficientOfLinearThermalExpansion_Init_1( handle, aRepresentationItem_Name, aFeaConstants, aReferenceTemperature );
			}
			catch ( SEHException ) 
			{ 
				throw new global::OpenCascade.Exception(  ); 
			}
			catch ( AccessViolationException ) 
			{ 
				throw new global::OpenCascade.Exception( "Access violation in OpenCascade"  ); 
			}
		}

		public virtual StepFEA.SymmetricTensor23d FeaConstants(  )
		{
			try
			{
				// The `as` cast returns null if the wrapped object is not a SymmetricTensor23d.
				StepFEA.SymmetricTensor23d __result = global::OpenCascade.Handle.Create( StepFEA_FeaSecantCoefficientOfLinearThermalExpansion_FeaConstants_2( handle ) ) as StepFEA.SymmetricTensor23d;
				return __result;
			}
			catch ( SEHException ) 
			{ 
				throw new global::OpenCascade.Exception(  ); 
			}
			catch ( AccessViolationException ) 
			{ 
				throw new global::OpenCascade.Exception( "Access violation in OpenCascade"  ); 
			}
		}

		public virtual void SetFeaConstants( StepFEA.SymmetricTensor23d FeaConstants )
		{
			try
			{
				// Replaces only the constants; the name and the temperature stay as they were.
				StepFEA_FeaSecantCoefficientOfLinearThermalExpansion_SetFeaConstants_3( handle, FeaConstants );
			}
			catch ( SEHException ) 
			{ 
				throw new global::OpenCascade.Exception(  ); 
			}
			catch ( AccessViolationException ) 
			{ 
				throw new global::OpenCascade.Exception( "Access violation in OpenCascade"  ); 
			}
		}

		public virtual double ReferenceTemperature(  )
		{
			try
			{
				// Needs no wrapping because the native function returns the double directly.
				double __result = StepFEA_FeaSecantCoefficientOfLinearThermalExpansion_ReferenceTemperature_4( handle );
				return __result;
			}
			catch ( SEHException ) 
			{ 
				throw new global::OpenCascade.Exception(  ); 
			}
			catch ( AccessViolationException ) 
			{ 
				throw new global::OpenCascade.Exception( "Access violation in OpenCascade"  ); 
			}
		}

		public virtual void SetReferenceTemperature( double ReferenceTemperature )
		{
			try
			{
				// Any double value is forwarded as given; the managed side does no range check.
				StepFEA_FeaSecantCoefficientOfLinearThermalExpansion_SetReferenceTemperature_5( handle, ReferenceTemperature );
			}
			catch ( SEHException ) 
			{ 
				throw new global::OpenCascade.Exception(  ); 
			}
			catch ( AccessViolationException ) 
			{ 
				throw new global::OpenCascade.Exception( "Access violation in OpenCascade"  ); 
			}
		}
	}
}
