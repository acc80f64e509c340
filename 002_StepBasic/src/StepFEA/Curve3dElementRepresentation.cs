/*
 * Exposes a native finite element representation object for a curve-type element to .NET through
 * P/Invoke calls into OCasToDotNet.dll. An instance keeps only the native pointer in the inherited
 * handle field. Every method passes that pointer and its arguments to one exported function, and
 * wraps any returned pointer in a managed object through OpenCascade.Handle.Create. A valid
 * pointer must be in handle before any member is used, either from the public constructor or from
 * the internal one. Native structured exceptions and access violations reach callers as
 * OpenCascade.Exception.
 */
namespace StepFEA
{
	using System;
	using System.Runtime.InteropServices;
	using System.Security;

	#region Used Libraries
	#endregion

	/// <summary>
	/// Getters and setters come in pairs for the model reference, element descriptor, property and
	/// material. Init sets those four, plus the inherited name, items, context and node list, in
	/// one native call.
	/// </summary>
	[global::OpenCascade.ClassId( 2181 )]
	[global::System.Security.SuppressUnmanagedCodeSecurity()]
	public  class Curve3dElementRepresentation : StepFEA.ElementRepresentation
	{
		/// <summary>
		/// Each extern entry point takes the native object pointer first.
		/// SuppressUnmanagedCodeSecurity skips the code access security stack walk on every call.
		/// </summary>
		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)][SuppressUnmanagedCodeSecurity()]
		extern static System.IntPtr StepFEA_Curve3dElementRepresentation_Create_0();

		/// <summary>
		/// The argument order must match the exported function exactly. All eight object arguments
		/// are plain IntPtr values, so swapping two of them would still compile.
		/// </summary>
		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)][SuppressUnmanagedCodeSecurity()]
		extern static void StepFEA_Curve3dElementRepresentation_Init_1( System.IntPtr handle, System.IntPtr aRepresentation_Name, System.IntPtr aRepresentation_Items, System.IntPtr aRepresentation_ContextOfItems, System.IntPtr aElementRepresentation_NodeList, System.IntPtr aModelRef, System.IntPtr aElementDescriptor, System.IntPtr aProperty, System.IntPtr aMaterial );

		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)][SuppressUnmanagedCodeSecurity()]
		extern static System.IntPtr StepFEA_Curve3dElementRepresentation_ModelRef_2( System.IntPtr handle );

		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)][SuppressUnmanagedCodeSecurity()]
		extern static void StepFEA_Curve3dElementRepresentation_SetModelRef_3( System.IntPtr handle, System.IntPtr ModelRef );

		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)][SuppressUnmanagedCodeSecurity()]
		extern static System.IntPtr StepFEA_Curve3dElementRepresentation_ElementDescriptor_4( System.IntPtr handle );

		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)][SuppressUnmanagedCodeSecurity()]
		extern static void StepFEA_Curve3dElementRepresentation_SetElementDescriptor_5( System.IntPtr handle, System.IntPtr ElementDescriptor );

		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)][SuppressUnmanagedCodeSecurity()]
		extern static System.IntPtr StepFEA_Curve3dElementRepresentation_Property_6( System.IntPtr handle );

		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)][SuppressUnmanagedCodeSecurity()]
		extern static void StepFEA_Curve3dElementRepresentation_SetProperty_7( System.IntPtr handle, System.IntPtr Property );

		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)][SuppressUnmanagedCodeSecurity()]
		extern static System.IntPtr StepFEA_Curve3dElementRepresentation_Material_8( System.IntPtr handle );

		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)][SuppressUnmanagedCodeSecurity()]
		extern static void StepFEA_Curve3dElementRepresentation_SetMaterial_9( System.IntPtr handle, System.IntPtr Material );

		/// <summary>
		/// Wraps a pointer that already exists on the native side and creates no new native object.
		/// </summary>
		internal Curve3dElementRepresentation( System.IntPtr h ): base( h )
		{
		}

		/// <summary>
		/// The base gets IntPtr.Zero first and the real pointer is stored afterwards. If the native
		/// create call throws, handle stays zero and the exception leaves the constructor.
		/// </summary>
		public  Curve3dElementRepresentation(): base( System.IntPtr.Zero )
		{
			try
			{
				// From here on every instance member forwards this pointer unchanged.
				handle = StepFEA_Curve3dElementRepresentation_Create_0(  );
			}
			catch ( SEHException ) 
			{ 
				// An SEHException is turned into an OpenCascade.Exception with no message.
				throw new global::OpenCascade.Exception(  ); 
			}
			catch ( AccessViolationException ) 
			{ 
				// An access violation gets a fixed message so callers can tell it apart from the
				// SEH case.
				throw new global::OpenCascade.Exception( "Access violation in OpenCascade"  ); 
			}
		}

		/// <summary>
		/// The managed wrapper arguments are passed where the native signature expects IntPtr,
		/// which relies on a conversion defined on those wrapper types.
		/// </summary>
		public virtual void Init( TCollection.HAsciiString aRepresentation_Name, StepRepr.HArray1OfRepresentationItem aRepresentation_Items, StepRepr.RepresentationContext aRepresentation_ContextOfItems, StepFEA.HArray1OfNodeRepresentation aElementRepresentation_NodeList, StepFEA.FeaModel3d aModelRef, StepElement.Curve3dElementDescriptor aElementDescriptor, StepFEA.Curve3dElementProperty aProperty, StepElement.ElementMaterial aMaterial )
		{
			try
			{
				// All fields are set by a single native call, so the managed side has no partial
				// state to undo if it throws.
				StepFEA_Curve3dElementRepresentation_Init_1( handle, aRepresentation_Name, aRepresentation_Items, aRepresentation_ContextOfItems, aElementRepresentation_NodeList, aModelRef, aElementDescriptor, aProperty, aMaterial );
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

		public virtual StepFEA.FeaModel3d ModelRef(  )
		{
			try
			{
				// The `as` cast returns null instead of throwing when the object built by
				// Handle.Create is not a FeaModel3d.
				StepFEA.FeaModel3d __result = global::OpenCascade.Handle.Create( StepFEA_Curve3dElementRepresentation_ModelRef_2( handle ) ) as StepFEA.FeaModel3d;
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
		/// Replaces the stored reference on the native object, and ModelRef reads back whatever was
		/// stored last.
		/// </summary>
		public virtual void SetModelRef( StepFEA.FeaModel3d ModelRef )
		{
			try
			{
				StepFEA_Curve3dElementRepresentation_SetModelRef_3( handle, ModelRef );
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

		public virtual StepElement.Curve3dElementDescriptor ElementDescriptor(  )
		{
			try
			{
				// Uses the same pattern as ModelRef: the native pointer is wrapped, then cast with
				// `as` to the descriptor type.
				StepElement.Curve3dElementDescriptor __result = global::OpenCascade.Handle.Create( StepFEA_Curve3dElementRepresentation_ElementDescriptor_4( handle ) ) as StepElement.Curve3dElementDescriptor;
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

		public virtual void SetElementDescriptor( StepElement.Curve3dElementDescriptor ElementDescriptor )
		{
			try
			{
				// The descriptor wrapper is converted to its pointer at the call boundary, like
				// the other object setters.
				StepFEA_Curve3dElementRepresentation_SetElementDescriptor_5( handle, ElementDescriptor );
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

		public virtual StepFEA.Curve3dElementProperty Property(  )
		{
			try
			{
				// Returns null if the wrapped object is not a Curve3dElementProperty.
				StepFEA.Curve3dElementProperty __result = global::OpenCascade.Handle.Create( StepFEA_Curve3dElementRepresentation_Property_6( handle ) ) as StepFEA.Curve3dElementProperty;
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

		public virtual void SetProperty( StepFEA.Curve3dElementProperty Property )
		{
			try
			{
				// Overwrites the property stored on the native object.
				StepFEA_Curve3dElementRepresentation_SetProperty_7( handle, Property );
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

		public virtual StepElement.ElementMaterial Material(  )
		{
			try
			{
				// Returns null if the wrapped object is not an ElementMaterial.
				StepElement.ElementMaterial __result = global::OpenCascade.Handle.Create( StepFEA_Curve3dElementRepresentation_Material_8( handle ) ) as StepElement.ElementMaterial;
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

		public virtual void SetMaterial( StepElement.ElementMaterial Material )
		{
			try
			{
				// This is the last of the four setters, and it also forwards only the object
				// pointer and the new value.
				StepFEA_Curve3dElementRepresentation_SetMaterial_9( handle, Material );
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
