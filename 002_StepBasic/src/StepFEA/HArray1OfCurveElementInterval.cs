/*
 * Wraps a native one-dimensional array with explicit lower and upper bounds, exposed as a handle
 * object. The constructor creates the native array from the two bounds. Length, Lower and Upper
 * query it, and Array1 and ChangeArray1 return a managed wrapper around the array object inside
 * it. Every call forwards the native pointer in handle, and native structured exceptions and
 * access violations become OpenCascade.Exception.
 */
namespace StepFEA
{
	using System;
	using System.Runtime.InteropServices;
	using System.Security;

	#region Used Libraries
	#endregion

	/// <summary>
	/// Derives directly from OpenCascade.Handle, so handle is its only state.
	/// </summary>
	[global::OpenCascade.ClassId( 2159 )]
	[global::System.Security.SuppressUnmanagedCodeSecurity()]
	public  class HArray1OfCurveElementInterval : global::OpenCascade.Handle
	{
		/// <summary>
		/// The bounds are passed as plain ints; the native side owns and allocates the storage.
		/// </summary>
		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)][SuppressUnmanagedCodeSecurity()]
		extern static System.IntPtr StepFEA_HArray1OfCurveElementInterval_Create_0( int Low, int Up );

		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)][SuppressUnmanagedCodeSecurity()]
		extern static int StepFEA_HArray1OfCurveElementInterval_Length_3( System.IntPtr handle );

		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)][SuppressUnmanagedCodeSecurity()]
		extern static int StepFEA_HArray1OfCurveElementInterval_Lower_4( System.IntPtr handle );

		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)][SuppressUnmanagedCodeSecurity()]
		extern static int StepFEA_HArray1OfCurveElementInterval_Upper_5( System.IntPtr handle );

		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)][SuppressUnmanagedCodeSecurity()]
		extern static System.IntPtr StepFEA_HArray1OfCurveElementInterval_Array1_9( System.IntPtr handle );

		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)][SuppressUnmanagedCodeSecurity()]
		extern static System.IntPtr StepFEA_HArray1OfCurveElementInterval_ChangeArray1_10( System.IntPtr handle );

		internal HArray1OfCurveElementInterval( System.IntPtr h ): base( h )
		{
		}

		/// <summary>
		/// Low and Up are forwarded unchanged; the managed side does not check that Low is at most
		/// Up.
		/// </summary>
		public  HArray1OfCurveElementInterval( int Low, int Up ): base( System.IntPtr.Zero )
		{
			try
			{
				// If the native create call throws, handle stays at the IntPtr.Zero given to the
				// base.
				handle = StepFEA_HArray1OfCurveElementInterval_Create_0( Low, Up );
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
		/// Each call queries the native array, so the result follows any change made through the
		/// native side.
		/// </summary>
		public virtual int Length(  )
		{
			try
			{
				int __result = StepFEA_HArray1OfCurveElementInterval_Length_3( handle );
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

		/// <summary>
		/// Returns the bound that was given as Low when this array was created through the public
		/// constructor.
		/// </summary>
		public virtual int Lower(  )
		{
			try
			{
				int __result = StepFEA_HArray1OfCurveElementInterval_Lower_4( handle );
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

		/// <summary>
		/// Returns the bound that was given as Up when this array was created through the public
		/// constructor.
		/// </summary>
		public virtual int Upper(  )
		{
			try
			{
				int __result = StepFEA_HArray1OfCurveElementInterval_Upper_5( handle );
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

		public virtual StepFEA.Array1OfCurveElementInterval Array1(  )
		{
			try
			{
				// The `as` cast returns null if Handle.Create does not produce an
				// Array1OfCurveElementInterval.
				StepFEA.Array1OfCurveElementInterval __result = global::OpenCascade.Handle.Create( StepFEA_HArray1OfCurveElementInterval_Array1_9( handle ) ) as StepFEA.Array1OfCurveElementInterval;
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

		public virtual StepFEA.Array1OfCurveElementInterval ChangeArray1(  )
		{
			try
			{
				// On the managed side this matches Array1 except for the native entry point it
				// calls.
				StepFEA.Array1OfCurveElementInterval __result = global::OpenCascade.Handle.Create( StepFEA_HArray1OfCurveElementInterval_ChangeArray1_10( handle ) ) as StepFEA.Array1OfCurveElementInterval;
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
	}
}
