/*
 * Gives managed access to a native product-definition object that holds two strings, an id and a
 * description, plus references to a ProductDefinitionFormation and a ProductDefinitionContext.
 * Init hands all four to the library in one native call, while each Set and getter pair deals with
 * a single value. Every call passes the inherited handle, which the public constructor fills from
 * the native Create export. Getters rewrap returned pointers through Handle.Create and an as cast,
 * and every native call turns SEHException and AccessViolationException into
 * OpenCascade.Exception.
 */
using System;
using System.ComponentModel;
using System.Security;
using MMgt;
using OpenCascade;
using StepBasic;
using StepDimTol;
using StepFEA;
using StepGeom;
using StepRepr;
using StepShape;
using TCollection;
using TColStd;
using System.Runtime.InteropServices;

namespace StepBasic {
	[OpenCascade.ClassId(1976)]
	[SuppressUnmanagedCodeSecurity]
	public class ProductDefinition : MMgt.TShared {
		/// <summary>
		/// Wraps a pointer the library has already created; no native allocation happens here.
		/// </summary>
		internal ProductDefinition(IntPtr h) : base(h) {

		}
	
		/// <summary>
		/// StdCall has to match how the export is declared, because on x86 a mismatched convention
		/// leaves the stack unbalanced after the call.
		/// </summary>
		[DllImport("OCasToDotNet.dll", EntryPoint="StepBasic_ProductDefinition_Create_0", CallingConvention=CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepBasic_ProductDefinition_Create_0();
		/// <summary>
		/// The base receives IntPtr.Zero, and handle becomes valid only once the Create export
		/// returns, so no other member should be called if this constructor threw.
		/// </summary>
		public ProductDefinition() : base(IntPtr.Zero) 
		{
			try {
			handle = StepBasic_ProductDefinition_Create_0();
			} 
			catch (SEHException) {
			throw new OpenCascade.Exception();
			}
			catch (AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
	
		[DllImport("OCasToDotNet.dll", EntryPoint="StepBasic_ProductDefinition_Init_1", CallingConvention=CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		private static extern void StepBasic_ProductDefinition_Init_1(IntPtr handle, IntPtr aId, IntPtr aDescription, IntPtr aFormation, IntPtr aFrameOfReference);
		/// <summary>
		/// The arguments go in the order id, description, formation, frame of reference, which must
		/// match the extern signature above. Each wrapper is reduced to its raw pointer by an
		/// explicit cast, so the library receives the pointers and not the managed objects.
		/// </summary>
		public virtual void Init(TCollection.HAsciiString aId, TCollection.HAsciiString aDescription, ProductDefinitionFormation aFormation, ProductDefinitionContext aFrameOfReference) 
		{
			try {
			StepBasic_ProductDefinition_Init_1(handle, (IntPtr)aId, (IntPtr)aDescription, (IntPtr)aFormation, (IntPtr)aFrameOfReference);
			} 
			catch (SEHException) {
			throw new OpenCascade.Exception();
			}
			catch (AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
	
		[DllImport("OCasToDotNet.dll", EntryPoint="StepBasic_ProductDefinition_SetId_2", CallingConvention=CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		private static extern void StepBasic_ProductDefinition_SetId_2(IntPtr handle, IntPtr aId);
		/// <summary>
		/// Sends only the new id pointer, and none of the other values set through Init are passed
		/// again.
		/// </summary>
		public virtual void SetId(TCollection.HAsciiString aId) 
		{
			try {
			StepBasic_ProductDefinition_SetId_2(handle, (IntPtr)aId);
			} 
			catch (SEHException) {
			throw new OpenCascade.Exception();
			}
			catch (AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
	
		[DllImport("OCasToDotNet.dll", EntryPoint="StepBasic_ProductDefinition_Id_3", CallingConvention=CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepBasic_ProductDefinition_Id_3(IntPtr handle);
		public virtual TCollection.HAsciiString Id() 
		{
			try {
			// The returned pointer is wrapped by Handle.Create, and the as cast gives null instead
			// of an InvalidCastException when the wrapper is not an HAsciiString.
			TCollection.HAsciiString returnValue = Handle.Create(StepBasic_ProductDefinition_Id_3(handle)) as TCollection.HAsciiString;
			return returnValue;
			} 
			catch (SEHException) {
			throw new OpenCascade.Exception();
			}
			catch (AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
	
		[DllImport("OCasToDotNet.dll", EntryPoint="StepBasic_ProductDefinition_SetDescription_4", CallingConvention=CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		private static extern void StepBasic_ProductDefinition_SetDescription_4(IntPtr handle, IntPtr aDescription);
		/// <summary>
		/// Works like SetId but targets the description slot through its own export.
		/// </summary>
		public virtual void SetDescription(TCollection.HAsciiString aDescription) 
		{
			try {
			StepBasic_ProductDefinition_SetDescription_4(handle, (IntPtr)aDescription);
			} 
			catch (SEHException) {
			throw new OpenCascade.Exception();
			}
			catch (AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
	
		[DllImport("OCasToDotNet.dll", EntryPoint="StepBasic_ProductDefinition_Description_5", CallingConvention=CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepBasic_ProductDefinition_Description_5(IntPtr handle);
		public virtual TCollection.HAsciiString Description() 
		{
			try {
			// This getter follows the same wrap-and-cast path as Id, so a wrapper of the wrong
			// type also comes back as null here.
			TCollection.HAsciiString returnValue = Handle.Create(StepBasic_ProductDefinition_Description_5(handle)) as TCollection.HAsciiString;
			return returnValue;
			} 
			catch (SEHException) {
			throw new OpenCascade.Exception();
			}
			catch (AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
	
		[DllImport("OCasToDotNet.dll", EntryPoint="StepBasic_ProductDefinition_SetFormation_6", CallingConvention=CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		private static extern void StepBasic_ProductDefinition_SetFormation_6(IntPtr handle, IntPtr aFormation);
		/// <summary>
		/// Takes a ProductDefinitionFormation wrapper instead of a string, and its pointer crosses
		/// into native code the same way the strings do.
		/// </summary>
		public virtual void SetFormation(ProductDefinitionFormation aFormation) 
		{
			try {
			StepBasic_ProductDefinition_SetFormation_6(handle, (IntPtr)aFormation);
			} 
			catch (SEHException) {
			throw new OpenCascade.Exception();
			}
			catch (AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
	
		[DllImport("OCasToDotNet.dll", EntryPoint="StepBasic_ProductDefinition_Formation_7", CallingConvention=CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepBasic_ProductDefinition_Formation_7(IntPtr handle);
		public virtual ProductDefinitionFormation Formation() 
		{
			try {
			// If the library returns an object whose wrapper is not a ProductDefinitionFormation,
			// the as cast returns null instead of failing.
			ProductDefinitionFormation returnValue = Handle.Create(StepBasic_ProductDefinition_Formation_7(handle)) as ProductDefinitionFormation;
			return returnValue;
			} 
			catch (SEHException) {
			throw new OpenCascade.Exception();
			}
			catch (AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
	
		[DllImport("OCasToDotNet.dll", EntryPoint="StepBasic_ProductDefinition_SetFrameOfReference_8", CallingConvention=CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		private static extern void StepBasic_ProductDefinition_SetFrameOfReference_8(IntPtr handle, IntPtr aFrameOfReference);
		/// <summary>
		/// Replaces only the ProductDefinitionContext reference, using the same pointer cast as the
		/// other setters.
		/// </summary>
		public virtual void SetFrameOfReference(ProductDefinitionContext aFrameOfReference) 
		{
			try {
			StepBasic_ProductDefinition_SetFrameOfReference_8(handle, (IntPtr)aFrameOfReference);
			} 
			catch (SEHException) {
			throw new OpenCascade.Exception();
			}
			catch (AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
	
		[DllImport("OCasToDotNet.dll", EntryPoint="StepBasic_ProductDefinition_FrameOfReference_9", CallingConvention=CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepBasic_ProductDefinition_FrameOfReference_9(IntPtr handle);
		public virtual ProductDefinitionContext FrameOfReference() 
		{
			try {
			// Applies the same Handle.Create and as pattern, so the caller must allow for a null
			// ProductDefinitionContext.
			ProductDefinitionContext returnValue = Handle.Create(StepBasic_ProductDefinition_FrameOfReference_9(handle)) as ProductDefinitionContext;
			return returnValue;
			} 
			catch (SEHException) {
			throw new OpenCascade.Exception();
			}
			catch (AccessViolationException) {
			// Access violations get this fixed text, while SEH faults are rethrown above with no
			// message and no native detail.
			throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
	}
}
