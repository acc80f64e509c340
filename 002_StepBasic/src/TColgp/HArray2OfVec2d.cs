/*
 * Wraps a native two-dimensional array of gp.Vec2d values reached through a pointer, using the
 * same scheme as Array2OfXYZ: each public method passes this.handle plus its arguments to one
 * StdCall export in OCasToDotNet.dll. Besides element access and bound queries, Array2 and
 * ChangeArray2 fetch a second native pointer from this object and turn it into a managed
 * Array2OfVec2d via OpenCascade.Handle.Create. A constructor sets the handle that every later call
 * reads. Native SEHException and AccessViolationException are rethrown as OpenCascade.Exception.
 */
using System;
using OpenCascade;
using System.Runtime.InteropServices;
using System.Security;

namespace TColgp
	{
		/// <summary>
		/// SuppressUnmanagedCodeSecurity appears on the class and on each extern. As a result,
		/// calls into the native library skip the runtime's stack walk for unmanaged code
		/// permission.
		/// </summary>
		[ClassId (352)]
		[SuppressUnmanagedCodeSecurity]
		public class HArray2OfVec2d :  OpenCascade.Handle
		{
			/// <summary>
			/// The two create exports return a new native pointer. Every other export takes the
			/// existing handle as its first argument.
			/// </summary>
			[DllImport ("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
			[SuppressUnmanagedCodeSecurity]
			static extern System.IntPtr TColgp_HArray2OfVec2d_Create_0(int R1, int R2, int C1, int C2);
			[DllImport ("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
			[SuppressUnmanagedCodeSecurity]
			static extern System.IntPtr TColgp_HArray2OfVec2d_Create_1(int R1, int R2, int C1, int C2, ref gp.Vec2d V);
			[DllImport ("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
			[SuppressUnmanagedCodeSecurity]
			static extern void TColgp_HArray2OfVec2d_Init_2(System.IntPtr handle, ref gp.Vec2d V);
			[DllImport ("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
			[SuppressUnmanagedCodeSecurity]
			static extern int TColgp_HArray2OfVec2d_ColLength_3(System.IntPtr handle);
			[DllImport ("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
			[SuppressUnmanagedCodeSecurity]
			static extern int TColgp_HArray2OfVec2d_RowLength_4(System.IntPtr handle);
			[DllImport ("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
			[SuppressUnmanagedCodeSecurity]
			static extern int TColgp_HArray2OfVec2d_LowerCol_5(System.IntPtr handle);
			[DllImport ("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
			[SuppressUnmanagedCodeSecurity]
			static extern int TColgp_HArray2OfVec2d_LowerRow_6(System.IntPtr handle);
			[DllImport ("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
			[SuppressUnmanagedCodeSecurity]
			static extern int TColgp_HArray2OfVec2d_UpperCol_7(System.IntPtr handle);
			[DllImport ("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
			[SuppressUnmanagedCodeSecurity]
			static extern int TColgp_HArray2OfVec2d_UpperRow_8(System.IntPtr handle);
			[DllImport ("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
			[SuppressUnmanagedCodeSecurity]
			static extern void TColgp_HArray2OfVec2d_SetValue_9(System.IntPtr handle, int Row, int Col, ref gp.Vec2d Value);
			[DllImport ("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
			[SuppressUnmanagedCodeSecurity]
			static extern gp.Vec2d TColgp_HArray2OfVec2d_Value_10(System.IntPtr handle, int Row, int Col);
			[DllImport ("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
			[SuppressUnmanagedCodeSecurity]
			static extern gp.Vec2d TColgp_HArray2OfVec2d_ChangeValue_11(System.IntPtr handle, int Row, int Col);
			/// <summary>
			/// This export and the next return a pointer to an array object obtained from this one;
			/// Array2 and ChangeArray2 wrap those pointers below.
			/// </summary>
			[DllImport ("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
			[SuppressUnmanagedCodeSecurity]
			static extern System.IntPtr TColgp_HArray2OfVec2d_Array2_12(System.IntPtr handle);
			[DllImport ("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
			[SuppressUnmanagedCodeSecurity]
			static extern System.IntPtr TColgp_HArray2OfVec2d_ChangeArray2_13(System.IntPtr handle);
			/// <summary>
			/// Adopts an existing native pointer without calling a create export. Array2-style
			/// wrappers elsewhere can build instances this way from pointers they already hold.
			/// </summary>
			internal HArray2OfVec2d (System.IntPtr h) : base (h) 
			{}
		
			/// <summary>
			/// The base starts with IntPtr.Zero and the handle is assigned only after the create
			/// export returns. A failing create therefore leaves the handle at zero while the
			/// converted exception propagates.
			/// </summary>
			public HArray2OfVec2d (int R1, int R2, int C1, int C2) : base (System.IntPtr.Zero)
			{
				try {
					
					this.handle = TColgp_HArray2OfVec2d_Create_0(R1, R2, C1, C2);
				} catch (SEHException) {
					throw new OpenCascade.Exception();
				} catch (System.AccessViolationException) {
					throw new OpenCascade.Exception("Access violation in OpenCascade");
				}
			}
		
			/// <summary>
			/// Unlike the Array2OfXYZ constructor, the fill value V comes last, after the four
			/// bounds. P/Invoke binds by name only and does not check parameters, so this order
			/// must match the export exactly. V goes by reference, so the export receives the
			/// caller's variable address.
			/// </summary>
			public HArray2OfVec2d (int R1, int R2, int C1, int C2, ref gp.Vec2d V) : base (System.IntPtr.Zero)
			{
				try {
					
					this.handle = TColgp_HArray2OfVec2d_Create_1(R1, R2, C1, C2, ref V);
				} catch (SEHException) {
					throw new OpenCascade.Exception();
				} catch (System.AccessViolationException) {
					throw new OpenCascade.Exception("Access violation in OpenCascade");
				}
			}
		
			/// <summary>
			/// Hands V by reference to the native object through the stored handle. The managed
			/// side returns and checks nothing.
			/// </summary>
			public virtual void Init (ref gp.Vec2d V)
			{
				try {
					
					TColgp_HArray2OfVec2d_Init_2(this.handle, ref V);
				} catch (SEHException) {
					throw new OpenCascade.Exception();
				} catch (System.AccessViolationException) {
					throw new OpenCascade.Exception("Access violation in OpenCascade");
				}
			}
		
			/// <summary>
			/// ColLength, RowLength and the four bound getters share one pattern: one int comes
			/// back from the native object and is returned as is, with no caching on the managed
			/// side.
			/// </summary>
			public virtual int ColLength ()
			{
				try {
					int __ret;
					__ret = TColgp_HArray2OfVec2d_ColLength_3(this.handle);
					return __ret;
				} catch (SEHException) {
					throw new OpenCascade.Exception();
				} catch (System.AccessViolationException) {
					throw new OpenCascade.Exception("Access violation in OpenCascade");
				}
			}
		
			public virtual int RowLength ()
			{
				try {
					int __ret;
					__ret = TColgp_HArray2OfVec2d_RowLength_4(this.handle);
					return __ret;
				} catch (SEHException) {
					throw new OpenCascade.Exception();
				} catch (System.AccessViolationException) {
					throw new OpenCascade.Exception("Access violation in OpenCascade");
				}
			}
		
			public virtual int LowerCol ()
			{
				try {
					int __ret;
					__ret = TColgp_HArray2OfVec2d_LowerCol_5(this.handle);
					return __ret;
				} catch (SEHException) {
					throw new OpenCascade.Exception();
				} catch (System.AccessViolationException) {
					throw new OpenCascade.Exception("Access violation in OpenCascade");
				}
			}
		
			public virtual int LowerRow ()
			{
				try {
					int __ret;
					__ret = TColgp_HArray2OfVec2d_LowerRow_6(this.handle);
					return __ret;
				} catch (SEHException) {
					throw new OpenCascade.Exception();
				} catch (System.AccessViolationException) {
					throw new OpenCascade.Exception("Access violation in OpenCascade");
				}
			}
		
			public virtual int UpperCol ()
			{
				try {
					int __ret;
					__ret = TColgp_HArray2OfVec2d_UpperCol_7(this.handle);
					return __ret;
				} catch (SEHException) {
					throw new OpenCascade.Exception();
				} catch (System.AccessViolationException) {
					throw new OpenCascade.Exception("Access violation in OpenCascade");
				}
			}
		
			public virtual int UpperRow ()
			{
				try {
					int __ret;
					__ret = TColgp_HArray2OfVec2d_UpperRow_8(this.handle);
					return __ret;
				} catch (SEHException) {
					throw new OpenCascade.Exception();
				} catch (System.AccessViolationException) {
					throw new OpenCascade.Exception("Access violation in OpenCascade");
				}
			}
		
			/// <summary>
			/// Row and Col reach the export without a managed range check. Value is passed by
			/// reference, like every other gp.Vec2d argument in this class.
			/// </summary>
			public virtual void SetValue (int Row, int Col, ref gp.Vec2d Value)
			{
				try {
					
					TColgp_HArray2OfVec2d_SetValue_9(this.handle, Row, Col, ref Value);
				} catch (SEHException) {
					throw new OpenCascade.Exception();
				} catch (System.AccessViolationException) {
					throw new OpenCascade.Exception("Access violation in OpenCascade");
				}
			}
		
			/// <summary>
			/// Value and ChangeValue have identical managed signatures. The only difference is
			/// which export supplies the returned gp.Vec2d.
			/// </summary>
			public virtual gp.Vec2d Value (int Row, int Col)
			{
				try {
					gp.Vec2d __ret;
					__ret = TColgp_HArray2OfVec2d_Value_10(this.handle, Row, Col);
					return __ret;
				} catch (SEHException) {
					throw new OpenCascade.Exception();
				} catch (System.AccessViolationException) {
					throw new OpenCascade.Exception("Access violation in OpenCascade");
				}
			}
		
			public virtual gp.Vec2d ChangeValue (int Row, int Col)
			{
				try {
					gp.Vec2d __ret;
					__ret = TColgp_HArray2OfVec2d_ChangeValue_11(this.handle, Row, Col);
					return __ret;
				} catch (SEHException) {
					throw new OpenCascade.Exception();
				} catch (System.AccessViolationException) {
					throw new OpenCascade.Exception("Access violation in OpenCascade");
				}
			}
		
			/// <summary>
			/// The native pointer goes to OpenCascade.Handle.Create and the result is cast with as.
			/// If the created object is not an Array2OfVec2d, the method returns null rather than
			/// throwing.
			/// </summary>
			public virtual Array2OfVec2d Array2 ()
			{
				try {
					Array2OfVec2d __ret;
					__ret = OpenCascade.Handle.Create (TColgp_HArray2OfVec2d_Array2_12(this.handle)) as Array2OfVec2d;
					return __ret;
				} catch (SEHException) {
					// This catch runs only for exceptions raised while the native call or the
					// Create step executes; a null from the as cast passes through untouched.
					throw new OpenCascade.Exception();
				} catch (System.AccessViolationException) {
					throw new OpenCascade.Exception("Access violation in OpenCascade");
				}
			}
		
			/// <summary>
			/// Follows the same steps as Array2 but through the ChangeArray2 export. The
			/// null-on-mismatch behaviour of the as cast applies here too.
			/// </summary>
			public virtual Array2OfVec2d ChangeArray2 ()
			{
				try {
					Array2OfVec2d __ret;
					__ret = OpenCascade.Handle.Create (TColgp_HArray2OfVec2d_ChangeArray2_13(this.handle)) as Array2OfVec2d;
					return __ret;
				} catch (SEHException) {
					throw new OpenCascade.Exception();
				} catch (System.AccessViolationException) {
					throw new OpenCascade.Exception("Access violation in OpenCascade");
				}
			}
		
		}
}
