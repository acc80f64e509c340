/*
 * Holds a box domain in native memory as a corner point plus three Double lengths and exposes it
 * to .NET through OCasToDotNet calls on the wrapped handle. Init sets all four values in one
 * native call, while each setter and its matching getter changes or reads a single value, so a box
 * can be built with Init or filled field by field. No value is cached in managed code, so every
 * getter reads the native object. Native faults are rethrown as OpenCascade.Exception.
 */
using System;
using System.Security;
using System.Runtime.InteropServices;
using OpenCascade;
namespace StepShape {
	// Secondary classes 
		using StepGeom;
	// End Secondary classes 

		[OpenCascade.ClassId(2458)]
	[SuppressUnmanagedCodeSecurity]
		public class BoxDomain : MMgt.TShared { 
		#region DllImport
		[DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
				[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepShape_BoxDomain_Create_0();
		/// <summary>
		/// The lengths cross the boundary as plain Doubles by value, and only the corner travels as
		/// a pointer.
		/// </summary>
		[DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
				[SuppressUnmanagedCodeSecurity]
		private static extern void StepShape_BoxDomain_Init_1(IntPtr handle,IntPtr aCorner,Double aXlength,Double aYlength,Double aZlength);
		[DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
				[SuppressUnmanagedCodeSecurity]
		private static extern void StepShape_BoxDomain_SetCorner_2(IntPtr handle,IntPtr aCorner);
		[DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
				[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepShape_BoxDomain_Corner_3(IntPtr handle);
		[DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
				[SuppressUnmanagedCodeSecurity]
		private static extern void StepShape_BoxDomain_SetXlength_4(IntPtr handle,Double aXlength);
		[DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
				[SuppressUnmanagedCodeSecurity]
		private static extern Double StepShape_BoxDomain_Xlength_5(IntPtr handle);
		[DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
				[SuppressUnmanagedCodeSecurity]
		private static extern void StepShape_BoxDomain_SetYlength_6(IntPtr handle,Double aYlength);
		[DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
				[SuppressUnmanagedCodeSecurity]
		private static extern Double StepShape_BoxDomain_Ylength_7(IntPtr handle);
		[DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
				[SuppressUnmanagedCodeSecurity]
		private static extern void StepShape_BoxDomain_SetZlength_8(IntPtr handle,Double aZlength);
		[DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
				[SuppressUnmanagedCodeSecurity]
		private static extern Double StepShape_BoxDomain_Zlength_9(IntPtr handle);
		#endregion

		internal BoxDomain(IntPtr h):base(h){}
		/// <summary>
		/// Starts with IntPtr.Zero and takes its handle from the native create call, so the wrapper
		/// refers to a native object only once that call has succeeded.
		/// </summary>
		public		BoxDomain():base(IntPtr.Zero){
			try {
				handle = StepShape_BoxDomain_Create_0();
			}catch(SEHException){
				throw new OpenCascade.Exception();			}catch(AccessViolationException){
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		/// <summary>
		/// Sends the corner's native pointer and all three lengths in one crossing, where
		/// SetCorner, SetXlength, SetYlength and SetZlength together would need four.
		/// </summary>
		public	virtual 	void          Init (CartesianPoint aCorner ,Double aXlength ,Double aYlength ,Double aZlength ){
			try {
				StepShape_BoxDomain_Init_1(handle,(IntPtr)aCorner,aXlength,aYlength,aZlength);
			}catch(SEHException){
				throw new OpenCascade.Exception();			}catch(AccessViolationException){
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		/// <summary>
		/// Passes the point as its native pointer through an explicit IntPtr cast; this wrapper
		/// keeps no reference to the managed CartesianPoint.
		/// </summary>
		public	virtual 	void          SetCorner (CartesianPoint aCorner){
			try {
				StepShape_BoxDomain_SetCorner_2(handle,(IntPtr)aCorner);
			}catch(SEHException){
				throw new OpenCascade.Exception();			}catch(AccessViolationException){
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		/// <summary>
		/// Wraps the returned pointer through Handle.Create; because of the as cast, the method
		/// returns null rather than throwing when the created wrapper is not a CartesianPoint.
		/// </summary>
		public	virtual 	CartesianPoint Corner (){
			try {
				CartesianPoint ret_val = Handle.Create(StepShape_BoxDomain_Corner_3(handle)) as CartesianPoint;
				return ret_val;
			}catch(SEHException){
				throw new OpenCascade.Exception();			}catch(AccessViolationException){
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		/// <summary>
		/// Each length has a setter and getter that pass the Double straight through with no
		/// checking on this side, so any value, negative or NaN included, reaches native code as
		/// given.
		/// </summary>
		public	virtual 	void          SetXlength (Double aXlength){
			try {
				StepShape_BoxDomain_SetXlength_4(handle,aXlength);
			}catch(SEHException){
				throw new OpenCascade.Exception();			}catch(AccessViolationException){
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		public	virtual 	Double        Xlength (){
			try {
				Double ret_val = StepShape_BoxDomain_Xlength_5(handle);
				return ret_val;
			}catch(SEHException){
				throw new OpenCascade.Exception();			}catch(AccessViolationException){
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		public	virtual 	void          SetYlength (Double aYlength){
			try {
				StepShape_BoxDomain_SetYlength_6(handle,aYlength);
			}catch(SEHException){
				throw new OpenCascade.Exception();			}catch(AccessViolationException){
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		public	virtual 	Double        Ylength (){
			try {
				Double ret_val = StepShape_BoxDomain_Ylength_7(handle);
				return ret_val;
			}catch(SEHException){
				throw new OpenCascade.Exception();			}catch(AccessViolationException){
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		public	virtual 	void          SetZlength (Double aZlength){
			try {
				StepShape_BoxDomain_SetZlength_8(handle,aZlength);
			}catch(SEHException){
				throw new OpenCascade.Exception();			}catch(AccessViolationException){
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		public	virtual 	Double        Zlength (){
			try {
				Double ret_val = StepShape_BoxDomain_Zlength_9(handle);
				return ret_val;
			}catch(SEHException){
				throw new OpenCascade.Exception();			}catch(AccessViolationException){
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
	}
}
