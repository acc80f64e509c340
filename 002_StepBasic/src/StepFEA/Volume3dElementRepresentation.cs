/*
 * Wraps a native 3D volume element representation for finite element analysis. It joins a
 * representation's name, items and context, the element's node list, a reference to its model, a
 * volume element descriptor and an element material. Init sets all seven in one native call in a
 * fixed positional order, and the other methods read or replace the last three individually. Every
 * value crosses as a pointer cast from its managed wrapper, and each getter builds a managed
 * wrapper from the pointer it receives. Native SEH faults and access violations are rethrown as
 * OpenCascade.Exception.
 */
namespace StepFEA {
	using System;
	using System.Runtime.InteropServices;
	using System.Security;
	using OpenCascade;
	[System.Security.SuppressUnmanagedCodeSecurity]
	[ClassId(2237)]
	public class Volume3dElementRepresentation : ElementRepresentation{
		#region DllImport
		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		extern static IntPtr
		StepFEA_Volume3dElementRepresentation_Create_0();

		/// <summary>
		/// Eight IntPtr parameters appear in a row, so the compiler cannot catch a reordering. This
		/// list, the Init signature and the native export must keep the same order.
		/// </summary>
		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		extern static void
		StepFEA_Volume3dElementRepresentation_Init_1(IntPtr handle, IntPtr aRepresentation_Name, IntPtr aRepresentation_Items, IntPtr aRepresentation_ContextOfItems, IntPtr aElementRepresentation_NodeList, IntPtr aModelRef, IntPtr aElementDescriptor, IntPtr aMaterial);

		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		extern static IntPtr
		StepFEA_Volume3dElementRepresentation_ModelRef_2(IntPtr handle);

		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		extern static void
		StepFEA_Volume3dElementRepresentation_SetModelRef_3(IntPtr handle, IntPtr ModelRef);

		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		extern static IntPtr
		StepFEA_Volume3dElementRepresentation_ElementDescriptor_4(IntPtr handle);

		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		extern static void
		StepFEA_Volume3dElementRepresentation_SetElementDescriptor_5(IntPtr handle, IntPtr ElementDescriptor);

		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		extern static IntPtr
		StepFEA_Volume3dElementRepresentation_Material_6(IntPtr handle);

		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		extern static void
		StepFEA_Volume3dElementRepresentation_SetMaterial_7(IntPtr handle, IntPtr Material);

		#endregion
	
		#region Constructors
		/// <summary>
		/// Passes the pointer up to ElementRepresentation, so the inherited members act on the same
		/// native object.
		/// </summary>
		internal Volume3dElementRepresentation(IntPtr h):base(h){}

		/// <summary>
		/// Builds the base with a zero pointer, then stores the pointer returned by this class's
		/// own native Create.
		/// </summary>
		public Volume3dElementRepresentation(): base(IntPtr.Zero) {
			try {
				handle = StepFEA_Volume3dElementRepresentation_Create_0();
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
		/// The first four arguments belong to the inherited representation and element
		/// representation parts. Of the seven, only the model reference, descriptor and material
		/// have individual accessors in this class. Each argument is converted by its IntPtr cast
		/// before the call.
		/// </summary>
		public virtual void Init(TCollection.HAsciiString aRepresentation_Name, StepRepr.HArray1OfRepresentationItem aRepresentation_Items, StepRepr.RepresentationContext aRepresentation_ContextOfItems, HArray1OfNodeRepresentation aElementRepresentation_NodeList, FeaModel3d aModelRef, StepElement.Volume3dElementDescriptor aElementDescriptor, StepElement.ElementMaterial aMaterial) {
			try {
				StepFEA_Volume3dElementRepresentation_Init_1(handle, (IntPtr)aRepresentation_Name, (IntPtr)aRepresentation_Items, (IntPtr)aRepresentation_ContextOfItems, (IntPtr)aElementRepresentation_NodeList, (IntPtr)aModelRef, (IntPtr)aElementDescriptor, (IntPtr)aMaterial);
			}
			catch(System.Runtime.InteropServices.SEHException){
				throw new OpenCascade.Exception();
			}
			catch(AccessViolationException){
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}


		/// <summary>
		/// Returns null through the as-cast when the wrapper built for the returned pointer is not
		/// a FeaModel3d.
		/// </summary>
		public virtual FeaModel3d ModelRef() {
			try {
				FeaModel3d returnValue = OpenCascade.Handle.Create(StepFEA_Volume3dElementRepresentation_ModelRef_2(handle)) as FeaModel3d;
				return returnValue;
			}
			catch(System.Runtime.InteropServices.SEHException){
				throw new OpenCascade.Exception();
			}
			catch(AccessViolationException){
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}


		public virtual void SetModelRef(FeaModel3d ModelRef) {
			try {
				StepFEA_Volume3dElementRepresentation_SetModelRef_3(handle, (IntPtr)ModelRef);
			}
			catch(System.Runtime.InteropServices.SEHException){
				throw new OpenCascade.Exception();
			}
			catch(AccessViolationException){
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}


		/// <summary>
		/// Declared to return the 3D descriptor type. A native descriptor whose wrapper is only a
		/// base ElementDescriptor therefore comes back as null through the as-cast.
		/// </summary>
		public virtual StepElement.Volume3dElementDescriptor ElementDescriptor() {
			try {
				StepElement.Volume3dElementDescriptor returnValue = OpenCascade.Handle.Create(StepFEA_Volume3dElementRepresentation_ElementDescriptor_4(handle)) as StepElement.Volume3dElementDescriptor;
				return returnValue;
			}
			catch(System.Runtime.InteropServices.SEHException){
				throw new OpenCascade.Exception();
			}
			catch(AccessViolationException){
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}


		/// <summary>
		/// Accepts only a Volume3dElementDescriptor, so a base ElementDescriptor cannot be set
		/// through this wrapper.
		/// </summary>
		public virtual void SetElementDescriptor(StepElement.Volume3dElementDescriptor ElementDescriptor) {
			try {
				StepFEA_Volume3dElementRepresentation_SetElementDescriptor_5(handle, (IntPtr)ElementDescriptor);
			}
			catch(System.Runtime.InteropServices.SEHException){
				throw new OpenCascade.Exception();
			}
			catch(AccessViolationException){
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}


		/// <summary>
		/// Wraps the native pointer like the other getters, casting to StepElement.ElementMaterial
		/// and yielding null on a type mismatch.
		/// </summary>
		public virtual StepElement.ElementMaterial Material() {
			try {
				StepElement.ElementMaterial returnValue = OpenCascade.Handle.Create(StepFEA_Volume3dElementRepresentation_Material_6(handle)) as StepElement.ElementMaterial;
				return returnValue;
			}
			catch(System.Runtime.InteropServices.SEHException){
				throw new OpenCascade.Exception();
			}
			catch(AccessViolationException){
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}


		/// <summary>
		/// Replaces the material on the native object with the pointer produced by casting the
		/// given wrapper to IntPtr.
		/// </summary>
		public virtual void SetMaterial(StepElement.ElementMaterial Material) {
			try {
				StepFEA_Volume3dElementRepresentation_SetMaterial_7(handle, (IntPtr)Material);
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
