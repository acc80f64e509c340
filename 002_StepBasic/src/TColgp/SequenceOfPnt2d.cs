/*
 * Wraps a native sequence of gp.Pnt2d values as a TCollection.BaseSequence subclass backed by
 * OCasToDotNet.dll. The parameterless constructor asks the native side for a new, empty sequence
 * and stores its pointer in handle. Every member then forwards handle plus its own arguments to
 * exactly one exported function. Insertion, lookup, replacement and removal all act on native
 * memory, and the managed object holds only the pointer. Each call converts SEHException and
 * AccessViolationException into OpenCascade.Exception and lets every other exception pass.
 */
using System;
using System.Runtime.InteropServices;

namespace TColgp {
	[OpenCascade.ClassId(367)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	public class SequenceOfPnt2d:TCollection.BaseSequence {
		/// <summary>
		/// Adopts an already existing native sequence pointer h without creating anything. h must
		/// refer to a live native sequence, because every member forwards it unchanged.
		/// </summary>
		internal SequenceOfPnt2d(IntPtr h):base(h) {
		}
		/// <summary>
		/// Gives the base constructor IntPtr.Zero first, because the native sequence only exists
		/// after Create_0 returns. handle is then set from that call's result.
		/// </summary>
		public SequenceOfPnt2d():base(IntPtr.Zero) {
			// Only the native call sits inside the try block. A native structured exception
			// becomes a message-less OpenCascade.Exception, an access violation gets a fixed
			// message, and other exceptions such as a missing DLL pass through.
			try {
				handle=TColgp_SequenceOfPnt2d_Create_0();
			} catch (SEHException) {
				throw new OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		[DllImport("OCasToDotNet.dll", EntryPoint="TColgp_SequenceOfPnt2d_Create_0", CallingConvention=CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		static extern IntPtr TColgp_SequenceOfPnt2d_Create_0();
		/// <summary>
		/// Forwards to the Clear_2 export, which acts on the native sequence directly. The managed
		/// object itself holds no elements to reset.
		/// </summary>
		public virtual void Clear() {
			try {
				TColgp_SequenceOfPnt2d_Clear_2(handle);
			} catch (SEHException) {
				throw new OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		[DllImport("OCasToDotNet.dll", EntryPoint="TColgp_SequenceOfPnt2d_Clear_2", CallingConvention=CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		static extern void TColgp_SequenceOfPnt2d_Clear_2(
		IntPtr handle);
		/// <summary>
		/// T is passed by reference, so the caller must supply an assignable variable rather than a
		/// literal, property result or method return value.
		/// </summary>
		public virtual void Append(ref gp.Pnt2d T) {
			try {
				TColgp_SequenceOfPnt2d_Append_4(handle,ref T);
			} catch (SEHException) {
				throw new OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		[DllImport("OCasToDotNet.dll", EntryPoint="TColgp_SequenceOfPnt2d_Append_4", CallingConvention=CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		static extern void TColgp_SequenceOfPnt2d_Append_4(
		IntPtr handle, ref gp.Pnt2d T);
		/// <summary>
		/// Uses the same by-reference passing as Append, but through the Prepend_6 export.
		/// </summary>
		public virtual void Prepend(ref gp.Pnt2d T) {
			try {
				TColgp_SequenceOfPnt2d_Prepend_6(handle,ref T);
			} catch (SEHException) {
				throw new OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		[DllImport("OCasToDotNet.dll", EntryPoint="TColgp_SequenceOfPnt2d_Prepend_6", CallingConvention=CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		static extern void TColgp_SequenceOfPnt2d_Prepend_6(
		IntPtr handle, ref gp.Pnt2d T);
		/// <summary>
		/// Index is forwarded with no managed range check. Whether an index is accepted, and what
		/// happens to an invalid one, is decided in native code, and a native failure arrives as
		/// OpenCascade.Exception.
		/// </summary>
		public virtual void InsertBefore(System.Int32 Index, ref gp.Pnt2d T) {
			try {
				TColgp_SequenceOfPnt2d_InsertBefore_8(handle,Index,ref T);
			} catch (SEHException) {
				throw new OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		[DllImport("OCasToDotNet.dll", EntryPoint="TColgp_SequenceOfPnt2d_InsertBefore_8", CallingConvention=CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		static extern void TColgp_SequenceOfPnt2d_InsertBefore_8(
		IntPtr handle, [MarshalAs(UnmanagedType.I4)] System.Int32 Index, ref gp.Pnt2d T);
		/// <summary>
		/// Mirrors InsertBefore through the InsertAfter_10 export. Index again goes unchecked to
		/// native code.
		/// </summary>
		public virtual void InsertAfter(System.Int32 Index, ref gp.Pnt2d T) {
			try {
				TColgp_SequenceOfPnt2d_InsertAfter_10(handle,Index,ref T);
			} catch (SEHException) {
				throw new OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		[DllImport("OCasToDotNet.dll", EntryPoint="TColgp_SequenceOfPnt2d_InsertAfter_10", CallingConvention=CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		static extern void TColgp_SequenceOfPnt2d_InsertAfter_10(
		IntPtr handle, [MarshalAs(UnmanagedType.I4)] System.Int32 Index, ref gp.Pnt2d T);
		/// <summary>
		/// Takes only handle and returns the gp.Pnt2d produced by the First_12 export. On an empty
		/// sequence, the outcome is decided natively.
		/// </summary>
		public virtual gp.Pnt2d First() {
			try {
				gp.Pnt2d __result=TColgp_SequenceOfPnt2d_First_12(handle);
				return __result;
			} catch (SEHException) {
				throw new OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		[DllImport("OCasToDotNet.dll", EntryPoint="TColgp_SequenceOfPnt2d_First_12", CallingConvention=CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		static extern gp.Pnt2d TColgp_SequenceOfPnt2d_First_12(
		IntPtr handle);
		/// <summary>
		/// Mirrors First through the Last_13 export. Nothing on the managed side checks whether the
		/// sequence is empty.
		/// </summary>
		public virtual gp.Pnt2d Last() {
			try {
				gp.Pnt2d __result=TColgp_SequenceOfPnt2d_Last_13(handle);
				return __result;
			} catch (SEHException) {
				throw new OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		[DllImport("OCasToDotNet.dll", EntryPoint="TColgp_SequenceOfPnt2d_Last_13", CallingConvention=CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		static extern gp.Pnt2d TColgp_SequenceOfPnt2d_Last_13(
		IntPtr handle);
		/// <summary>
		/// Index goes unchanged to the Value_15 export, and the gp.Pnt2d it returns is handed back
		/// as is.
		/// </summary>
		public virtual gp.Pnt2d Value(System.Int32 Index) {
			try {
				gp.Pnt2d __result=TColgp_SequenceOfPnt2d_Value_15(handle,Index);
				return __result;
			} catch (SEHException) {
				throw new OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		[DllImport("OCasToDotNet.dll", EntryPoint="TColgp_SequenceOfPnt2d_Value_15", CallingConvention=CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		static extern gp.Pnt2d TColgp_SequenceOfPnt2d_Value_15(
		IntPtr handle, [MarshalAs(UnmanagedType.I4)] System.Int32 Index);
		public virtual void SetValue(System.Int32 Index, ref gp.Pnt2d I) {
			try {
				TColgp_SequenceOfPnt2d_SetValue_16(handle,Index,ref I);
			} catch (SEHException) {
				throw new OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		[DllImport("OCasToDotNet.dll", EntryPoint="TColgp_SequenceOfPnt2d_SetValue_16", CallingConvention=CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		static extern void TColgp_SequenceOfPnt2d_SetValue_16(
		IntPtr handle, [MarshalAs(UnmanagedType.I4)] System.Int32 Index, ref gp.Pnt2d I);
		/// <summary>
		/// Uses the ChangeValue_17 export with the same argument and return marshaling as Value. On
		/// the managed side, the two methods behave identically apart from which export they call.
		/// </summary>
		public virtual gp.Pnt2d ChangeValue(System.Int32 Index) {
			try {
				gp.Pnt2d __result=TColgp_SequenceOfPnt2d_ChangeValue_17(handle,Index);
				return __result;
			} catch (SEHException) {
				throw new OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		[DllImport("OCasToDotNet.dll", EntryPoint="TColgp_SequenceOfPnt2d_ChangeValue_17", CallingConvention=CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		static extern gp.Pnt2d TColgp_SequenceOfPnt2d_ChangeValue_17(
		IntPtr handle, [MarshalAs(UnmanagedType.I4)] System.Int32 Index);
		/// <summary>
		/// Removes a single position by forwarding Index to Remove_18.
		/// </summary>
		public virtual void Remove(System.Int32 Index) {
			try {
				TColgp_SequenceOfPnt2d_Remove_18(handle,Index);
			} catch (SEHException) {
				throw new OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		[DllImport("OCasToDotNet.dll", EntryPoint="TColgp_SequenceOfPnt2d_Remove_18", CallingConvention=CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		static extern void TColgp_SequenceOfPnt2d_Remove_18(
		IntPtr handle, [MarshalAs(UnmanagedType.I4)] System.Int32 Index);
		/// <summary>
		/// The two-argument overload maps to its own export, Remove_19. C# picks between the two
		/// Remove methods by argument count, and FromIndex and ToIndex are forwarded in that order
		/// without any managed check.
		/// </summary>
		public virtual void Remove(System.Int32 FromIndex, System.Int32 ToIndex) {
			try {
				TColgp_SequenceOfPnt2d_Remove_19(handle,FromIndex,ToIndex);
			} catch (SEHException) {
				throw new OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		[DllImport("OCasToDotNet.dll", EntryPoint="TColgp_SequenceOfPnt2d_Remove_19", CallingConvention=CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		static extern void TColgp_SequenceOfPnt2d_Remove_19(
		IntPtr handle, [MarshalAs(UnmanagedType.I4)] System.Int32 FromIndex, [MarshalAs(UnmanagedType.I4)] System.Int32 ToIndex);
	}
}
