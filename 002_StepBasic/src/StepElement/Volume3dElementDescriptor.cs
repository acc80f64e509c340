/*
 * Extends the element descriptor wrapper with a purpose list and a volume element shape, still
 * backed by one native handle. The four-argument Init sets the inherited topology order and
 * description together with the purpose array and shape in one native call. The base two-argument
 * Init can still be called on the same object. Getters wrap the returned pointers or return the
 * enum values, and setters pass either a pointer cast from a wrapper or a four-byte enum. Native
 * faults are rethrown as OpenCascade.Exception.
 */
namespace StepElement {
	using System;
	using System.Runtime.InteropServices;
	using System.Security;
	using OpenCascade;
	[System.Security.SuppressUnmanagedCodeSecurity]
	[ClassId(2153)]
	public class Volume3dElementDescriptor : ElementDescriptor{
		#region DllImport
		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		extern static IntPtr
		StepElement_Volume3dElementDescriptor_Create_0();

		/// <summary>
		/// The parameter order must match the native export exactly. Two IntPtr slots sit next to
		/// each other, so swapping them would still compile.
		/// </summary>
		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		extern static void
		StepElement_Volume3dElementDescriptor_Init_1(IntPtr handle, [MarshalAs(UnmanagedType.I4)] ElementOrder aElementDescriptor_TopologyOrder, IntPtr aElementDescriptor_Description, IntPtr aPurpose, [MarshalAs(UnmanagedType.I4)] Volume3dElementShape aShape);

		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		extern static IntPtr
		StepElement_Volume3dElementDescriptor_Purpose_2(IntPtr handle);

		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		extern static void
		StepElement_Volume3dElementDescriptor_SetPurpose_3(IntPtr handle, IntPtr Purpose);

		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		extern static Volume3dElementShape
		StepElement_Volume3dElementDescriptor_Shape_4(IntPtr handle);

		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		extern static void
		StepElement_Volume3dElementDescriptor_SetShape_5(IntPtr handle, [MarshalAs(UnmanagedType.I4)] Volume3dElementShape Shape);

		#endregion
	
		#region Constructors
		/// <summary>
		/// Passes the pointer up to ElementDescriptor, so the inherited accessors act on this same
		/// native object.
		/// </summary>
		internal Volume3dElementDescriptor(IntPtr h):base(h){}

		/// <summary>
		/// Calls this class's own native Create rather than the base one. The handle is assigned
		/// after the base has been built with a zero pointer.
		/// </summary>
		public Volume3dElementDescriptor(): base(IntPtr.Zero) {
			try {
				handle = StepElement_Volume3dElementDescriptor_Create_0();
			}
			catch(System.Runtime.InteropServices.SEHException){
				throw new OpenCascade.Exception();
			}
			catch(AccessViolationException){
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		#endregion
	
		#region Methods
		/// <summary>
		/// This is an overload, not an override of the base Init, because the parameter lists
		/// differ. Calling the two-argument Init on this object invokes the base class's native
		/// export, which receives only the order and the description.
		/// </summary>
		public virtual void Init(ElementOrder aElementDescriptor_TopologyOrder, TCollection.HAsciiString aElementDescriptor_Description, HArray1OfVolumeElementPurposeMember aPurpose, Volume3dElementShape aShape) {
			try {
				StepElement_Volume3dElementDescriptor_Init_1(handle, aElementDescriptor_TopologyOrder, (IntPtr)aElementDescriptor_Description, (IntPtr)aPurpose, aShape);
			}
			catch(System.Runtime.InteropServices.SEHException){
				throw new OpenCascade.Exception();
			}
			catch(AccessViolationException){
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}


		/// <summary>
		/// Yields null through the as-cast if the wrapper built for the returned pointer is not an
		/// HArray1OfVolumeElementPurposeMember.
		/// </summary>
		public virtual HArray1OfVolumeElementPurposeMember Purpose() {
			try {
				HArray1OfVolumeElementPurposeMember returnValue = OpenCascade.Handle.Create(StepElement_Volume3dElementDescriptor_Purpose_2(handle)) as HArray1OfVolumeElementPurposeMember;
				return returnValue;
			}
			catch(System.Runtime.InteropServices.SEHException){
				throw new OpenCascade.Exception();
			}
			catch(AccessViolationException){
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}


		public virtual void SetPurpose(HArray1OfVolumeElementPurposeMember Purpose) {
			try {
				StepElement_Volume3dElementDescriptor_SetPurpose_3(handle, (IntPtr)Purpose);
			}
			catch(System.Runtime.InteropServices.SEHException){
				throw new OpenCascade.Exception();
			}
			catch(AccessViolationException){
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}


		/// <summary>
		/// The shape is taken directly from the native return value as the enum, with no explicit
		/// MarshalAs on the return.
		/// </summary>
		public virtual Volume3dElementShape Shape() {
		try
			{
			Volume3dElementShape returnValue = StepElement_Volume3dElementDescriptor_Shape_4(handle);
			return returnValue;
			}
			catch(System.Runtime.InteropServices.SEHException){
				throw new OpenCascade.Exception();
			}
			catch(AccessViolationException){
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}


		public virtual void SetShape(Volume3dElementShape Shape) {
			try {
				// The shape is marshalled as a 32-bit integer, so Volume3dElementShape values must
				// match the native numbering.
				StepElement_Volume3dElementDescriptor_SetShape_5(handle, Shape);
			}
			catch(System.Runtime.InteropServices.SEHException){
				throw new OpenCascade.Exception();
			}
			catch(AccessViolationException){
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		#endregion
	
	}
}
