/*
 * Wraps a native Cartesian point whose coordinates are held in a real-number array, forwarding
 * every call to OCasToDotNet.dll. The public constructor creates an empty native point. One of the
 * Init overloads or SetCoordinates then gives it a name and coordinates, and Coordinates,
 * CoordinatesValue and NbCoordinates read them back. The instance keeps only the native pointer in
 * handle. Native structured exceptions and access violations are rethrown as
 * OpenCascade.Exception.
 */
namespace StepGeom
{
	using System;
	using System.Runtime.InteropServices;
	using System.Security;

	#region Used Libraries
	#endregion

	/// <summary>
	/// There are four ways to initialize: name only, name with an array, name with two values, or
	/// name with three values.
	/// </summary>
	[global::OpenCascade.ClassId( 2273 )]
	[global::System.Security.SuppressUnmanagedCodeSecurity()]
	public  class CartesianPoint : StepGeom.Point
	{
		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)][SuppressUnmanagedCodeSecurity()]
		extern static System.IntPtr StepGeom_CartesianPoint_Create_0();

		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)][SuppressUnmanagedCodeSecurity()]
		extern static void StepGeom_CartesianPoint_Init_1( System.IntPtr handle, System.IntPtr aName );

		/// <summary>
		/// The coordinates cross as a pointer to a native real array, not as managed doubles.
		/// </summary>
		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)][SuppressUnmanagedCodeSecurity()]
		extern static void StepGeom_CartesianPoint_Init_2( System.IntPtr handle, System.IntPtr aName, System.IntPtr aCoordinates );

		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)][SuppressUnmanagedCodeSecurity()]
		extern static void StepGeom_CartesianPoint_Init2D_3( System.IntPtr handle, System.IntPtr aName, double X, double Y );

		/// <summary>
		/// X, Y and Z are passed by value, so the caller builds no array for this form.
		/// </summary>
		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)][SuppressUnmanagedCodeSecurity()]
		extern static void StepGeom_CartesianPoint_Init3D_4( System.IntPtr handle, System.IntPtr aName, double X, double Y, double Z );

		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)][SuppressUnmanagedCodeSecurity()]
		extern static void StepGeom_CartesianPoint_SetCoordinates_5( System.IntPtr handle, System.IntPtr aCoordinates );

		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)][SuppressUnmanagedCodeSecurity()]
		extern static System.IntPtr StepGeom_CartesianPoint_Coordinates_6( System.IntPtr handle );

		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)][SuppressUnmanagedCodeSecurity()]
		extern static double StepGeom_CartesianPoint_CoordinatesValue_7( System.IntPtr handle, int num );

		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)][SuppressUnmanagedCodeSecurity()]
		extern static int StepGeom_CartesianPoint_NbCoordinates_8( System.IntPtr handle );

		internal CartesianPoint( System.IntPtr h ): base( h )
		{
		}

		/// <summary>
		/// Stores the pointer from the native create call after the base has been given a zero
		/// handle. If that call throws, handle stays zero.
		/// </summary>
		public  CartesianPoint(): base( System.IntPtr.Zero )
		{
			try
			{
				handle = StepGeom_CartesianPoint_Create_0(  );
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
		/// Passes only the name; this overload sends nothing for the coordinates.
		/// </summary>
		public virtual void Init( TCollection.HAsciiString aName )
		{
			try
			{
				StepGeom_CartesianPoint_Init_1( handle, aName );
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
		/// The array wrapper is converted to its pointer at the call boundary.
		/// </summary>
		public virtual void Init( TCollection.HAsciiString aName, TColStd.HArray1OfReal aCoordinates )
		{
			try
			{
				StepGeom_CartesianPoint_Init_2( handle, aName, aCoordinates );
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
		/// The two-value form of initialization: the name with X and Y.
		/// </summary>
		public virtual void Init2D( TCollection.HAsciiString aName, double X, double Y )
		{
			try
			{
				StepGeom_CartesianPoint_Init2D_3( handle, aName, X, Y );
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
		/// The three-value form of initialization: the name with X, Y and Z.
		/// </summary>
		public virtual void Init3D( TCollection.HAsciiString aName, double X, double Y, double Z )
		{
			try
			{
				StepGeom_CartesianPoint_Init3D_4( handle, aName, X, Y, Z );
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
		/// Replaces the coordinates with the given array without touching the name.
		/// </summary>
		public virtual void SetCoordinates( TColStd.HArray1OfReal aCoordinates )
		{
			try
			{
				StepGeom_CartesianPoint_SetCoordinates_5( handle, aCoordinates );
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

		public virtual TColStd.HArray1OfReal Coordinates(  )
		{
			try
			{
				// The `as` cast returns null if the wrapped object is not an HArray1OfReal.
				TColStd.HArray1OfReal __result = global::OpenCascade.Handle.Create( StepGeom_CartesianPoint_Coordinates_6( handle ) ) as TColStd.HArray1OfReal;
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

		public virtual double CoordinatesValue( int num )
		{
			try
			{
				// num is forwarded as given; the managed side does no range check and leaves
				// indexing to the native code.
				double __result = StepGeom_CartesianPoint_CoordinatesValue_7( handle, num );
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

		public virtual int NbCoordinates(  )
		{
			try
			{
				// Read from the native object on every call, so it follows the latest Init or
				// SetCoordinates.
				int __result = StepGeom_CartesianPoint_NbCoordinates_8( handle );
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
