/*
 * Wraps a native two-dimensional array of gp.XYZ values that lives behind a pointer in
 * OCasToDotNet.dll. Each public method passes this.handle and its own arguments to one StdCall
 * export and returns the native result unchanged. The handle a constructor stores is the only
 * state the other methods read. Destroy acts on that same handle. Every wrapper rethrows
 * SEHException and AccessViolationException from the native call as OpenCascade.Exception, the
 * second with a fixed message.
 */
using System;
using OpenCascade;
using System.Runtime.InteropServices;
using System.Security;

namespace TColgp
	{
		[ClassId (337)]
		[SuppressUnmanagedCodeSecurity]
		public class Array2OfXYZ :  OpenCascade.Handle
		{
			/// <summary>
			/// Each extern is bound to its export by exact name, suffix included, and each is
			/// called from exactly one wrapper below.
			/// </summary>
			[DllImport ("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
			[SuppressUnmanagedCodeSecurity]
			static extern System.IntPtr TColgp_Array2OfXYZ_Create_0(int R1, int R2, int C1, int C2);
			[DllImport ("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
			[SuppressUnmanagedCodeSecurity]
			static extern System.IntPtr TColgp_Array2OfXYZ_Create_2(ref gp.XYZ Item, int R1, int R2, int C1, int C2);
			[DllImport ("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
			[SuppressUnmanagedCodeSecurity]
			static extern void TColgp_Array2OfXYZ_Init_3(System.IntPtr handle, ref gp.XYZ V);
			[DllImport ("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
			[SuppressUnmanagedCodeSecurity]
			static extern void TColgp_Array2OfXYZ_Destroy_4(System.IntPtr handle);
			[DllImport ("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
			[SuppressUnmanagedCodeSecurity]
			static extern int TColgp_Array2OfXYZ_ColLength_6(System.IntPtr handle);
			[DllImport ("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
			[SuppressUnmanagedCodeSecurity]
			static extern int TColgp_Array2OfXYZ_RowLength_7(System.IntPtr handle);
			[DllImport ("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
			[SuppressUnmanagedCodeSecurity]
			static extern int TColgp_Array2OfXYZ_LowerCol_8(System.IntPtr handle);
			[DllImport ("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
			[SuppressUnmanagedCodeSecurity]
			static extern int TColgp_Array2OfXYZ_LowerRow_9(System.IntPtr handle);
			[DllImport ("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
			[SuppressUnmanagedCodeSecurity]
			static extern int TColgp_Array2OfXYZ_UpperCol_10(System.IntPtr handle);
			[DllImport ("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
			[SuppressUnmanagedCodeSecurity]
			static extern int TColgp_Array2OfXYZ_UpperRow_11(System.IntPtr handle);
			[DllImport ("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
			[SuppressUnmanagedCodeSecurity]
			static extern void TColgp_Array2OfXYZ_SetValue_12(System.IntPtr handle, int Row, int Col, ref gp.XYZ Value);
			[DllImport ("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
			[SuppressUnmanagedCodeSecurity]
			static extern gp.XYZ TColgp_Array2OfXYZ_Value_13(System.IntPtr handle, int Row, int Col);
			[DllImport ("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
			[SuppressUnmanagedCodeSecurity]
			static extern gp.XYZ TColgp_Array2OfXYZ_ChangeValue_14(System.IntPtr handle, int Row, int Col);
			/// <summary>
			/// Adopts an existing native pointer without calling any create export, so whoever
			/// passes h decides which native object this instance refers to.
			/// </summary>
			internal Array2OfXYZ (System.IntPtr h) : base (h) 
			{}
		
			/// <summary>
			/// The base is started with IntPtr.Zero and the native pointer is assigned afterwards.
			/// If the create call throws, the handle stays zero and the converted exception leaves
			/// the constructor. R1, R2, C1 and C2 go to the native side in that order, with no
			/// managed check.
			/// </summary>
			public Array2OfXYZ (int R1, int R2, int C1, int C2) : base (System.IntPtr.Zero)
			{
				try {
					
					this.handle = TColgp_Array2OfXYZ_Create_0(R1, R2, C1, C2);
				} catch (SEHException) {
					throw new OpenCascade.Exception();
				} catch (System.AccessViolationException) {
					throw new OpenCascade.Exception("Access violation in OpenCascade");
				}
			}
		
			/// <summary>
			/// Item comes before the four bounds here. Because it is passed by reference, the
			/// native create receives the address of the caller's variable rather than a managed
			/// copy.
			/// </summary>
			public Array2OfXYZ (ref gp.XYZ Item, int R1, int R2, int C1, int C2) : base (System.IntPtr.Zero)
			{
				try {
					
					this.handle = TColgp_Array2OfXYZ_Create_2(ref Item, R1, R2, C1, C2);
				} catch (SEHException) {
					throw new OpenCascade.Exception();
				} catch (System.AccessViolationException) {
					throw new OpenCascade.Exception("Access violation in OpenCascade");
				}
			}
		
			/// <summary>
			/// Passes V by reference to the native array through the stored handle. Nothing is
			/// returned or checked on the managed side.
			/// </summary>
			public virtual void Init (ref gp.XYZ V)
			{
				try {
					
					TColgp_Array2OfXYZ_Init_3(this.handle, ref V);
				} catch (SEHException) {
					throw new OpenCascade.Exception();
				} catch (System.AccessViolationException) {
					throw new OpenCascade.Exception("Access violation in OpenCascade");
				}
			}
		
			/// <summary>
			/// Only the native destroy export is called. This code leaves this.handle at its old
			/// value, so any later call still passes the same pointer.
			/// </summary>
			public virtual void Destroy ()
			{
				try {
					
					TColgp_Array2OfXYZ_Destroy_4(this.handle);
				} catch (SEHException) {
					throw new OpenCascade.Exception();
				} catch (System.AccessViolationException) {
					throw new OpenCascade.Exception("Access violation in OpenCascade");
				}
			}
		
			/// <summary>
			/// The six length and bound getters share one pattern: read an int from the native
			/// object and return it as is, so their values are whatever the native array reports.
			/// </summary>
			public virtual int ColLength ()
			{
				try {
					int __ret;
					__ret = TColgp_Array2OfXYZ_ColLength_6(this.handle);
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
					__ret = TColgp_Array2OfXYZ_RowLength_7(this.handle);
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
					__ret = TColgp_Array2OfXYZ_LowerCol_8(this.handle);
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
					__ret = TColgp_Array2OfXYZ_LowerRow_9(this.handle);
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
					__ret = TColgp_Array2OfXYZ_UpperCol_10(this.handle);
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
					__ret = TColgp_Array2OfXYZ_UpperRow_11(this.handle);
					return __ret;
				} catch (SEHException) {
					throw new OpenCascade.Exception();
				} catch (System.AccessViolationException) {
					throw new OpenCascade.Exception("Access violation in OpenCascade");
				}
			}
		
			/// <summary>
			/// Row and Col are forwarded without a managed range check. Any out-of-range response
			/// comes from the native side, through the two catch clauses.
			/// </summary>
			public virtual void SetValue (int Row, int Col, ref gp.XYZ Value)
			{
				try {
					
					TColgp_Array2OfXYZ_SetValue_12(this.handle, Row, Col, ref Value);
				} catch (SEHException) {
					throw new OpenCascade.Exception();
				} catch (System.AccessViolationException) {
					throw new OpenCascade.Exception("Access violation in OpenCascade");
				}
			}
		
			/// <summary>
			/// Value and ChangeValue share the same managed signature and return type and differ
			/// only in the export they call. Both return the native result directly as the method
			/// result.
			/// </summary>
			public virtual gp.XYZ Value (int Row, int Col)
			{
				try {
					gp.XYZ __ret;
					__ret = TColgp_Array2OfXYZ_Value_13(this.handle, Row, Col);
					return __ret;
				} catch (SEHException) {
					throw new OpenCascade.Exception();
				} catch (System.AccessViolationException) {
					throw new OpenCascade.Exception("Access violation in OpenCascade");
				}
			}
		
			public virtual gp.XYZ ChangeValue (int Row, int Col)
			{
				try {
					gp.XYZ __ret;
					__ret = TColgp_Array2OfXYZ_ChangeValue_14(this.handle, Row, Col);
					return __ret;
				} catch (SEHException) {
					throw new OpenCascade.Exception();
				} catch (System.AccessViolationException) {
					throw new OpenCascade.Exception("Access violation in OpenCascade");
				}
			}
		
		}
}
