/*
 * Exposes a native counting object from the OCasToDotNet library to .NET: each public method
 * forwards the wrapped native pointer, plus any arguments cast to IntPtr, to one StdCall entry
 * point and returns its Int32 result unchanged. The managed side keeps no counts of its own, so
 * every getter reads the native object that Count and Clear also act on through the same handle,
 * and what it returns depends on the calls made on that handle before. Native faults surface as
 * OpenCascade.Exception.
 */
using System;
using System.Security;
using System.Runtime.InteropServices;
using OpenCascade;
namespace STEPSelections {
	// Secondary classes 
		using Standard;
		using Interface;
	// End Secondary classes 

		[OpenCascade.ClassId(2424)]
	[SuppressUnmanagedCodeSecurity]
		public class Counter : Handle { 
		#region DllImport
		/// <summary>
		/// Each import binds to its exported name with the StdCall convention, and
		/// SuppressUnmanagedCodeSecurity here and on the class skips the runtime's unmanaged-code
		/// permission stack walk on each call.
		/// </summary>
		[DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
				[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr STEPSelections_Counter_Create_0();
		/// <summary>
		/// The graph and start arguments arrive as raw pointers, because Count casts its managed
		/// wrappers to IntPtr before the call.
		/// </summary>
		[DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
				[SuppressUnmanagedCodeSecurity]
		private static extern void STEPSelections_Counter_Count_1(IntPtr handle,IntPtr graph,IntPtr start);
		[DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
				[SuppressUnmanagedCodeSecurity]
		private static extern void STEPSelections_Counter_Clear_2(IntPtr handle);
		[DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
				[SuppressUnmanagedCodeSecurity]
		private static extern Int32 STEPSelections_Counter_NbInstancesOfFaces_3(IntPtr handle);
		[DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
				[SuppressUnmanagedCodeSecurity]
		private static extern Int32 STEPSelections_Counter_NbInstancesOfShells_6(IntPtr handle);
		[DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
				[SuppressUnmanagedCodeSecurity]
		private static extern Int32 STEPSelections_Counter_NbInstancesOfSolids_7(IntPtr handle);
		[DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
				[SuppressUnmanagedCodeSecurity]
		private static extern Int32 STEPSelections_Counter_NbInstancesOfEdges_8(IntPtr handle);
		[DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
				[SuppressUnmanagedCodeSecurity]
		private static extern Int32 STEPSelections_Counter_NbInstancesOfWires_9(IntPtr handle);
		[DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
				[SuppressUnmanagedCodeSecurity]
		private static extern Int32 STEPSelections_Counter_NbSourceFaces_10(IntPtr handle);
		[DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
				[SuppressUnmanagedCodeSecurity]
		private static extern Int32 STEPSelections_Counter_NbSourceShells_11(IntPtr handle);
		[DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
				[SuppressUnmanagedCodeSecurity]
		private static extern Int32 STEPSelections_Counter_NbSourceSolids_12(IntPtr handle);
		[DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
				[SuppressUnmanagedCodeSecurity]
		private static extern Int32 STEPSelections_Counter_NbSourceEdges_13(IntPtr handle);
		[DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
				[SuppressUnmanagedCodeSecurity]
		private static extern Int32 STEPSelections_Counter_NbSourceWires_14(IntPtr handle);
		#endregion

		/// <summary>
		/// Adopts a native pointer that is already held, without creating a new native object;
		/// being internal, it can only be reached from inside this assembly.
		/// </summary>
		internal Counter(IntPtr h):base(h){}
		/// <summary>
		/// The base is first given IntPtr.Zero, and the real pointer is stored in handle only after
		/// the native create call returns; if that call throws, the exception leaves the
		/// constructor and the caller gets no object.
		/// </summary>
		public		Counter():base(IntPtr.Zero){
			try {
				handle = STEPSelections_Counter_Create_0();
			}catch(SEHException){
				// An SEHException from native code is replaced by an OpenCascade.Exception with no
				// message, so callers handle one exception type; the original exception is not
				// kept as an inner exception.
				throw new OpenCascade.Exception();			}catch(AccessViolationException){
				// An access violation becomes the same exception type and can be told apart only
				// by its message.
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		/// <summary>
		/// Sends this object's handle, the graph and the start entity to the native counter; both
		/// managed arguments are cast to IntPtr, so the native side receives their wrapped
		/// pointers.
		/// </summary>
		public	virtual 	void          Count (Graph graph ,Transient start){
			try {
				STEPSelections_Counter_Count_1(handle,(IntPtr)graph,(IntPtr)start);
			}catch(SEHException){
				throw new OpenCascade.Exception();			}catch(AccessViolationException){
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		/// <summary>
		/// Forwards to the native Clear entry point; nothing on the managed side needs resetting,
		/// because no counts are held here.
		/// </summary>
		public	virtual 	void          Clear (){
			try {
				STEPSelections_Counter_Clear_2(handle);
			}catch(SEHException){
				throw new OpenCascade.Exception();			}catch(AccessViolationException){
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		/// <summary>
		/// Each NbInstancesOf getter returns the Int32 from its own entry point as is, and every
		/// call crosses into native code again, so reading a value twice makes two native calls.
		/// </summary>
		public	virtual 	Int32         NbInstancesOfFaces (){
			try {
				Int32 ret_val = STEPSelections_Counter_NbInstancesOfFaces_3(handle);
				return ret_val;
			}catch(SEHException){
				throw new OpenCascade.Exception();			}catch(AccessViolationException){
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		public	virtual 	Int32         NbInstancesOfShells (){
			try {
				Int32 ret_val = STEPSelections_Counter_NbInstancesOfShells_6(handle);
				return ret_val;
			}catch(SEHException){
				throw new OpenCascade.Exception();			}catch(AccessViolationException){
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		public	virtual 	Int32         NbInstancesOfSolids (){
			try {
				Int32 ret_val = STEPSelections_Counter_NbInstancesOfSolids_7(handle);
				return ret_val;
			}catch(SEHException){
				throw new OpenCascade.Exception();			}catch(AccessViolationException){
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		public	virtual 	Int32         NbInstancesOfEdges (){
			try {
				Int32 ret_val = STEPSelections_Counter_NbInstancesOfEdges_8(handle);
				return ret_val;
			}catch(SEHException){
				throw new OpenCascade.Exception();			}catch(AccessViolationException){
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		public	virtual 	Int32         NbInstancesOfWires (){
			try {
				Int32 ret_val = STEPSelections_Counter_NbInstancesOfWires_9(handle);
				return ret_val;
			}catch(SEHException){
				throw new OpenCascade.Exception();			}catch(AccessViolationException){
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		/// <summary>
		/// The NbSource getters follow the same pattern and read a second set of counts for each
		/// shape kind (faces, shells, solids, edges, wires) from the same native object.
		/// </summary>
		public	virtual 	Int32         NbSourceFaces (){
			try {
				Int32 ret_val = STEPSelections_Counter_NbSourceFaces_10(handle);
				return ret_val;
			}catch(SEHException){
				throw new OpenCascade.Exception();			}catch(AccessViolationException){
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		public	virtual 	Int32         NbSourceShells (){
			try {
				Int32 ret_val = STEPSelections_Counter_NbSourceShells_11(handle);
				return ret_val;
			}catch(SEHException){
				throw new OpenCascade.Exception();			}catch(AccessViolationException){
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		public	virtual 	Int32         NbSourceSolids (){
			try {
				Int32 ret_val = STEPSelections_Counter_NbSourceSolids_12(handle);
				return ret_val;
			}catch(SEHException){
				throw new OpenCascade.Exception();			}catch(AccessViolationException){
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		public	virtual 	Int32         NbSourceEdges (){
			try {
				Int32 ret_val = STEPSelections_Counter_NbSourceEdges_13(handle);
				return ret_val;
			}catch(SEHException){
				throw new OpenCascade.Exception();			}catch(AccessViolationException){
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		public	virtual 	Int32         NbSourceWires (){
			try {
				Int32 ret_val = STEPSelections_Counter_NbSourceWires_14(handle);
				return ret_val;
			}catch(SEHException){
				throw new OpenCascade.Exception();			}catch(AccessViolationException){
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
	}
}
