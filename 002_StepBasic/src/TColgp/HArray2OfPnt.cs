/*
 * Wraps a native two-dimensional array of gp.Pnt values that lives in OCasToDotNet.dll. The
 * constructors obtain a native pointer and store it in the inherited handle field. Every other
 * member passes that handle as the first argument to one exported function and returns what comes
 * back. Each call is guarded the same way, so SEHException and AccessViolationException reach
 * callers as OpenCascade.Exception. A constructor must have set handle before any other member is
 * called, because every call reads it.
 */
using System;
using System.Runtime.InteropServices;

namespace TColgp {
	[OpenCascade.ClassId(355)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	public class HArray2OfPnt:OpenCascade.Handle {
		/// <summary>
		/// Adopts an existing native pointer h as it is, without calling any native create
		/// function. h must therefore already refer to a live native array, since every later call
		/// forwards it unchanged.
		/// </summary>
		internal HArray2OfPnt(IntPtr h):base(h) {
		}
		/// <summary>
		/// Builds a new native array by forwarding the four bounds unchanged to the Create_0
		/// export. The base constructor gets IntPtr.Zero because the native object only exists once
		/// that call returns. handle is assigned only if the call succeeds.
		/// </summary>
		public HArray2OfPnt(System.Int32 R1, System.Int32 R2, System.Int32 C1, System.Int32 C2):base(IntPtr.Zero) {
			// The try block covers only the native call. A native structured exception arrives as
			// SEHException and is rethrown as an OpenCascade.Exception with no message, while an
			// access violation gets a fixed message. Any other exception, such as
			// DllNotFoundException or EntryPointNotFoundException, passes through unchanged.
			try {
				handle=TColgp_HArray2OfPnt_Create_0(R1,R2,C1,C2);
			} catch (SEHException) {
				throw new OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		/// <summary>
		/// EntryPoint names the exported function exactly, so the C# method name can change but
		/// this string must match the export. StdCall must match the native declaration, or 32-bit
		/// callers get the stack cleaned up by the wrong side.
		/// </summary>
		[DllImport("OCasToDotNet.dll", EntryPoint="TColgp_HArray2OfPnt_Create_0", CallingConvention=CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		static extern IntPtr TColgp_HArray2OfPnt_Create_0([MarshalAs(UnmanagedType.I4)] System.Int32 R1, [MarshalAs(UnmanagedType.I4)] System.Int32 R2, [MarshalAs(UnmanagedType.I4)] System.Int32 C1, [MarshalAs(UnmanagedType.I4)] System.Int32 C2);
		/// <summary>
		/// Follows the same creation path as the four-bound constructor, but calls the separate
		/// Create_1 export with V as a fifth argument. V is passed by reference, so callers must
		/// supply an assignable variable rather than a property result or temporary.
		/// </summary>
		public HArray2OfPnt(System.Int32 R1, System.Int32 R2, System.Int32 C1, System.Int32 C2, ref gp.Pnt V):base(IntPtr.Zero) {
			try {
				handle=TColgp_HArray2OfPnt_Create_1(R1,R2,C1,C2,ref V);
			} catch (SEHException) {
				throw new OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		[DllImport("OCasToDotNet.dll", EntryPoint="TColgp_HArray2OfPnt_Create_1", CallingConvention=CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		static extern IntPtr TColgp_HArray2OfPnt_Create_1([MarshalAs(UnmanagedType.I4)] System.Int32 R1, [MarshalAs(UnmanagedType.I4)] System.Int32 R2, [MarshalAs(UnmanagedType.I4)] System.Int32 C1, [MarshalAs(UnmanagedType.I4)] System.Int32 C2, ref gp.Pnt V);
		/// <summary>
		/// Forwards V by reference together with handle to the Init_2 export. The managed object
		/// keeps no copy of the array contents, so the effect can only be observed through later
		/// native-backed calls such as Value.
		/// </summary>
		public virtual void Init(ref gp.Pnt V) {
			try {
				TColgp_HArray2OfPnt_Init_2(handle,ref V);
			} catch (SEHException) {
				throw new OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		[DllImport("OCasToDotNet.dll", EntryPoint="TColgp_HArray2OfPnt_Init_2", CallingConvention=CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		static extern void TColgp_HArray2OfPnt_Init_2(
		IntPtr handle, ref gp.Pnt V);
		/// <summary>
		/// Reads one 32-bit value from the native array on every call. Nothing is cached, so the
		/// result always reflects the native state at the moment of the call.
		/// </summary>
		public virtual int ColLength() {
			try {
				System.Int32 __result=TColgp_HArray2OfPnt_ColLength_3(handle);
				return __result;
			} catch (SEHException) {
				throw new OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		/// <summary>
		/// The return attribute makes the marshaller read the native result as a 32-bit integer.
		/// </summary>
		[DllImport("OCasToDotNet.dll", EntryPoint="TColgp_HArray2OfPnt_ColLength_3", CallingConvention=CallingConvention.StdCall)]
		[return: MarshalAs(UnmanagedType.I4)]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		static extern System.Int32 TColgp_HArray2OfPnt_ColLength_3(
		IntPtr handle);
		/// <summary>
		/// Like ColLength, this queries the native side afresh each time through its own export,
		/// RowLength_4.
		/// </summary>
		public virtual int RowLength() {
			try {
				System.Int32 __result=TColgp_HArray2OfPnt_RowLength_4(handle);
				return __result;
			} catch (SEHException) {
				throw new OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		[DllImport("OCasToDotNet.dll", EntryPoint="TColgp_HArray2OfPnt_RowLength_4", CallingConvention=CallingConvention.StdCall)]
		[return: MarshalAs(UnmanagedType.I4)]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		static extern System.Int32 TColgp_HArray2OfPnt_RowLength_4(
		IntPtr handle);
		/// <summary>
		/// LowerCol, LowerRow, UpperCol and UpperRow each map to one export and return its 32-bit
		/// result directly. They perform no managed validation.
		/// </summary>
		public virtual int LowerCol() {
			try {
				System.Int32 __result=TColgp_HArray2OfPnt_LowerCol_5(handle);
				return __result;
			} catch (SEHException) {
				throw new OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		[DllImport("OCasToDotNet.dll", EntryPoint="TColgp_HArray2OfPnt_LowerCol_5", CallingConvention=CallingConvention.StdCall)]
		[return: MarshalAs(UnmanagedType.I4)]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		static extern System.Int32 TColgp_HArray2OfPnt_LowerCol_5(
		IntPtr handle);
		public virtual int LowerRow() {
			try {
				System.Int32 __result=TColgp_HArray2OfPnt_LowerRow_6(handle);
				return __result;
			} catch (SEHException) {
				throw new OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		[DllImport("OCasToDotNet.dll", EntryPoint="TColgp_HArray2OfPnt_LowerRow_6", CallingConvention=CallingConvention.StdCall)]
		[return: MarshalAs(UnmanagedType.I4)]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		static extern System.Int32 TColgp_HArray2OfPnt_LowerRow_6(
		IntPtr handle);
		public virtual int UpperCol() {
			try {
				System.Int32 __result=TColgp_HArray2OfPnt_UpperCol_7(handle);
				return __result;
			} catch (SEHException) {
				throw new OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		[DllImport("OCasToDotNet.dll", EntryPoint="TColgp_HArray2OfPnt_UpperCol_7", CallingConvention=CallingConvention.StdCall)]
		[return: MarshalAs(UnmanagedType.I4)]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		static extern System.Int32 TColgp_HArray2OfPnt_UpperCol_7(
		IntPtr handle);
		public virtual int UpperRow() {
			try {
				System.Int32 __result=TColgp_HArray2OfPnt_UpperRow_8(handle);
				return __result;
			} catch (SEHException) {
				throw new OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		[DllImport("OCasToDotNet.dll", EntryPoint="TColgp_HArray2OfPnt_UpperRow_8", CallingConvention=CallingConvention.StdCall)]
		[return: MarshalAs(UnmanagedType.I4)]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		static extern System.Int32 TColgp_HArray2OfPnt_UpperRow_8(
		IntPtr handle);
		/// <summary>
		/// Row and Col are forwarded without any managed range check, so all index validation
		/// happens in native code. A native failure there reaches the caller as
		/// OpenCascade.Exception.
		/// </summary>
		public virtual void SetValue(System.Int32 Row, System.Int32 Col, ref gp.Pnt Value) {
			try {
				TColgp_HArray2OfPnt_SetValue_9(handle,Row,Col,ref Value);
			} catch (SEHException) {
				throw new OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		[DllImport("OCasToDotNet.dll", EntryPoint="TColgp_HArray2OfPnt_SetValue_9", CallingConvention=CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		static extern void TColgp_HArray2OfPnt_SetValue_9(
		IntPtr handle, [MarshalAs(UnmanagedType.I4)] System.Int32 Row, [MarshalAs(UnmanagedType.I4)] System.Int32 Col, ref gp.Pnt Value);
		/// <summary>
		/// Returns the gp.Pnt that the Value_10 export yields as its return value, for the given
		/// Row and Col.
		/// </summary>
		public virtual gp.Pnt Value(System.Int32 Row, System.Int32 Col) {
			try {
				gp.Pnt __result=TColgp_HArray2OfPnt_Value_10(handle,Row,Col);
				return __result;
			} catch (SEHException) {
				throw new OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		[DllImport("OCasToDotNet.dll", EntryPoint="TColgp_HArray2OfPnt_Value_10", CallingConvention=CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		static extern gp.Pnt TColgp_HArray2OfPnt_Value_10(
		IntPtr handle, [MarshalAs(UnmanagedType.I4)] System.Int32 Row, [MarshalAs(UnmanagedType.I4)] System.Int32 Col);
		/// <summary>
		/// Calls the separate ChangeValue_11 export with the same arguments and return marshaling
		/// as Value. On the managed side, the two methods differ only in which export they call.
		/// </summary>
		public virtual gp.Pnt ChangeValue(System.Int32 Row, System.Int32 Col) {
			try {
				gp.Pnt __result=TColgp_HArray2OfPnt_ChangeValue_11(handle,Row,Col);
				return __result;
			} catch (SEHException) {
				throw new OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		[DllImport("OCasToDotNet.dll", EntryPoint="TColgp_HArray2OfPnt_ChangeValue_11", CallingConvention=CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		static extern gp.Pnt TColgp_HArray2OfPnt_ChangeValue_11(
		IntPtr handle, [MarshalAs(UnmanagedType.I4)] System.Int32 Row, [MarshalAs(UnmanagedType.I4)] System.Int32 Col);
		/// <summary>
		/// Hands the pointer returned by Array2_12 to Create and casts the result with as. If
		/// Create yields an object that is not an Array2OfPnt, the method returns null instead of
		/// throwing.
		/// </summary>
		public virtual Array2OfPnt Array2() {
			try {
				Array2OfPnt __result=Create(TColgp_HArray2OfPnt_Array2_12(handle)) as Array2OfPnt;
				return __result;
			} catch (SEHException) {
				throw new OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		[DllImport("OCasToDotNet.dll", EntryPoint="TColgp_HArray2OfPnt_Array2_12", CallingConvention=CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		static extern IntPtr TColgp_HArray2OfPnt_Array2_12(
		IntPtr handle);
		/// <summary>
		/// Wraps the result the same way as Array2, but gets the pointer from the ChangeArray2_13
		/// export. A wrong runtime type likewise gives null.
		/// </summary>
		public virtual Array2OfPnt ChangeArray2() {
			try {
				Array2OfPnt __result=Create(TColgp_HArray2OfPnt_ChangeArray2_13(handle)) as Array2OfPnt;
				return __result;
			} catch (SEHException) {
				throw new OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		/// <summary>
		/// The returned IntPtr is not checked here; it goes straight to Create in ChangeArray2.
		/// </summary>
		[DllImport("OCasToDotNet.dll", EntryPoint="TColgp_HArray2OfPnt_ChangeArray2_13", CallingConvention=CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		static extern IntPtr TColgp_HArray2OfPnt_ChangeArray2_13(
		IntPtr handle);
	}
}
