/*
 * Extends DimensionalLocation with a path, which is a ShapeAspect held by the native object. Init
 * fills the inherited shape aspect relationship fields (name, optional description, relating and
 * related aspects) together with the path in one native call, and Path and SetPath later read or
 * replace only the path. Managed arguments are cast to IntPtr, so only native pointers cross into
 * OCasToDotNet.
 */
using System;
using System.Security;
using System.Runtime.InteropServices;
using OpenCascade;
namespace StepShape {
	// Secondary classes 
		using TCollection;
		using StepRepr;
	// End Secondary classes 

		[OpenCascade.ClassId(2476)]
	[SuppressUnmanagedCodeSecurity]
		public class DimensionalLocationWithPath : DimensionalLocation { 
		#region DllImport
		[DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
				[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepShape_DimensionalLocationWithPath_Create_0();
		/// <summary>
		/// The description flag is marshaled as UnmanagedType.Bool, a four-byte Win32 BOOL, so true
		/// arrives as a nonzero int rather than as a single byte.
		/// </summary>
		[DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
				[SuppressUnmanagedCodeSecurity]
		private static extern void StepShape_DimensionalLocationWithPath_Init_1(IntPtr handle,IntPtr aShapeAspectRelationship_Name,[MarshalAs(UnmanagedType.Bool)]  bool hasShapeAspectRelationship_Description,IntPtr aShapeAspectRelationship_Description,IntPtr aShapeAspectRelationship_RelatingShapeAspect,IntPtr aShapeAspectRelationship_RelatedShapeAspect,IntPtr aPath);
		[DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
				[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepShape_DimensionalLocationWithPath_Path_2(IntPtr handle);
		[DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
				[SuppressUnmanagedCodeSecurity]
		private static extern void StepShape_DimensionalLocationWithPath_SetPath_3(IntPtr handle,IntPtr Path);
		#endregion

		internal DimensionalLocationWithPath(IntPtr h):base(h){}
		public		DimensionalLocationWithPath():base(IntPtr.Zero){
			try {
				handle = StepShape_DimensionalLocationWithPath_Create_0();
			}catch(SEHException){
				throw new OpenCascade.Exception();			}catch(AccessViolationException){
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		/// <summary>
		/// The argument order must match the native signature: name, description flag, description,
		/// relating aspect, related aspect, path. Swapping the two ShapeAspect relationship
		/// arguments still compiles but sends them to the wrong native slots.
		/// </summary>
		public	virtual 	void        Init (HAsciiString aShapeAspectRelationship_Name ,Boolean hasShapeAspectRelationship_Description ,HAsciiString aShapeAspectRelationship_Description ,ShapeAspect aShapeAspectRelationship_RelatingShapeAspect ,ShapeAspect aShapeAspectRelationship_RelatedShapeAspect ,ShapeAspect aPath ){
			try {
				StepShape_DimensionalLocationWithPath_Init_1(handle,(IntPtr)aShapeAspectRelationship_Name,hasShapeAspectRelationship_Description,(IntPtr)aShapeAspectRelationship_Description,(IntPtr)aShapeAspectRelationship_RelatingShapeAspect,(IntPtr)aShapeAspectRelationship_RelatedShapeAspect,(IntPtr)aPath);
			}catch(SEHException){
				throw new OpenCascade.Exception();			}catch(AccessViolationException){
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		/// <summary>
		/// Wraps the returned pointer through Handle.Create; the as cast yields null if the created
		/// wrapper is not a ShapeAspect.
		/// </summary>
		public	virtual 	ShapeAspect Path (){
			try {
				ShapeAspect ret_val = Handle.Create(StepShape_DimensionalLocationWithPath_Path_2(handle)) as ShapeAspect;
				return ret_val;
			}catch(SEHException){
				throw new OpenCascade.Exception();			}catch(AccessViolationException){
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		/// <summary>
		/// Sends only the new path to native code; none of the other values that Init takes are
		/// passed here.
		/// </summary>
		public	virtual 	void        SetPath (ShapeAspect Path){
			try {
				StepShape_DimensionalLocationWithPath_SetPath_3(handle,(IntPtr)Path);
			}catch(SEHException){
				throw new OpenCascade.Exception();			}catch(AccessViolationException){
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
	}
}
