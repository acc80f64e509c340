/*
 * Wraps a native sequence of gp.Vec values as a TCollection.BaseSequence subclass backed by
 * OCasToDotNet.dll. The parameterless constructor creates the native sequence and stores its
 * pointer in handle. Each member then passes handle and its arguments to one matching export and
 * returns that export's result unchanged. All element storage and index handling stay in native
 * code. Every call maps SEHException and AccessViolationException to OpenCascade.Exception.
 */
using System;
using System.Runtime.InteropServices;

namespace TColgp {
	[OpenCascade.ClassId(360)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	public class SequenceOfVec:TCollection.BaseSequence {
		/// <summary>
		/// Takes an existing native pointer h as it is; no native create export is called. Later
		/// members assume h refers to a live native sequence.
		/// </summary>
		internal SequenceOfVec(IntPtr h):base(h) {
		}
		/// <summary>
		/// The base constructor receives IntPtr.Zero because the native sequence does not exist
		/// yet. handle is assigned only after Create_0 succeeds.
		/// </summary>
		public SequenceOfVec():base(IntPtr.Zero) {
			// The catch blocks cover just this native call. A structured exception becomes a
			// message-less OpenCascade.Exception, an access violation gets a fixed message, and
			// other exception types propagate unchanged.
			try {
				handle=TColgp_SequenceOfVec_Create_0();
			} catch (SEHException) {
				throw new OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		[DllImport("OCasToDotNet.dll", EntryPoint="TColgp_SequenceOfVec_Create_0", CallingConvention=CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		static extern IntPtr TColgp_SequenceOfVec_Create_0();
		/// <summary>
		/// Clearing happens entirely in the native sequence through Clear_2; the managed wrapper
		/// stays attached to the same handle.
		/// </summary>
		public virtual void Clear() {
			try {
				TColgp_SequenceOfVec_Clear_2(handle);
			} catch (SEHException) {
				throw new OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		[DllImport("OCasToDotNet.dll", EntryPoint="TColgp_SequenceOfVec_Clear_2", CallingConvention=CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		static extern void TColgp_SequenceOfVec_Clear_2(
		IntPtr handle);
		/// <summary>
		/// T is a ref parameter, so callers must pass an assignable gp.Vec variable rather than a
		/// literal or a property result.
		/// </summary>
		public virtual void Append(ref gp.Vec T) {
			try {
				TColgp_SequenceOfVec_Append_4(handle,ref T);
			} catch (SEHException) {
				throw new OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		[DllImport("OCasToDotNet.dll", EntryPoint="TColgp_SequenceOfVec_Append_4", CallingConvention=CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		static extern void TColgp_SequenceOfVec_Append_4(
		IntPtr handle, ref gp.Vec T);
		/// <summary>
		/// Same by-reference passing as Append, routed to the Prepend_6 export.
		/// </summary>
		public virtual void Prepend(ref gp.Vec T) {
			try {
				TColgp_SequenceOfVec_Prepend_6(handle,ref T);
			} catch (SEHException) {
				throw new OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		[DllImport("OCasToDotNet.dll", EntryPoint="TColgp_SequenceOfVec_Prepend_6", CallingConvention=CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		static extern void TColgp_SequenceOfVec_Prepend_6(
		IntPtr handle, ref gp.Vec T);
		/// <summary>
		/// Index reaches native code without managed validation, so the native side decides whether
		/// it is acceptable. A native failure is rethrown as OpenCascade.Exception.
		/// </summary>
		public virtual void InsertBefore(System.Int32 Index, ref gp.Vec T) {
			try {
				TColgp_SequenceOfVec_InsertBefore_8(handle,Index,ref T);
			} catch (SEHException) {
				throw new OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		[DllImport("OCasToDotNet.dll", EntryPoint="TColgp_SequenceOfVec_InsertBefore_8", CallingConvention=CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		static extern void TColgp_SequenceOfVec_InsertBefore_8(
		IntPtr handle, [MarshalAs(UnmanagedType.I4)] System.Int32 Index, ref gp.Vec T);
		/// <summary>
		/// Same pattern as InsertBefore, using the InsertAfter_10 export.
		/// </summary>
		public virtual void InsertAfter(System.Int32 Index, ref gp.Vec T) {
			try {
				TColgp_SequenceOfVec_InsertAfter_10(handle,Index,ref T);
			} catch (SEHException) {
				throw new OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		[DllImport("OCasToDotNet.dll", EntryPoint="TColgp_SequenceOfVec_InsertAfter_10", CallingConvention=CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		static extern void TColgp_SequenceOfVec_InsertAfter_10(
		IntPtr handle, [MarshalAs(UnmanagedType.I4)] System.Int32 Index, ref gp.Vec T);
		/// <summary>
		/// Returns whatever gp.Vec the First_12 export produces. An empty sequence is not checked
		/// for here.
		/// </summary>
		public virtual gp.Vec First() {
			try {
				gp.Vec __result=TColgp_SequenceOfVec_First_12(handle);
				return __result;
			} catch (SEHException) {
				throw new OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		[DllImport("OCasToDotNet.dll", EntryPoint="TColgp_SequenceOfVec_First_12", CallingConvention=CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		static extern gp.Vec TColgp_SequenceOfVec_First_12(
		IntPtr handle);
		/// <summary>
		/// Returns the gp.Vec from the Last_13 export; emptiness is likewise left to native code.
		/// </summary>
		public virtual gp.Vec Last() {
			try {
				gp.Vec __result=TColgp_SequenceOfVec_Last_13(handle);
				return __result;
			} catch (SEHException) {
				throw new OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		[DllImport("OCasToDotNet.dll", EntryPoint="TColgp_SequenceOfVec_Last_13", CallingConvention=CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		static extern gp.Vec TColgp_SequenceOfVec_Last_13(
		IntPtr handle);
		/// <summary>
		/// Forwards Index to Value_15 and returns the gp.Vec it yields, without any managed range
		/// check.
		/// </summary>
		public virtual gp.Vec Value(System.Int32 Index) {
			try {
				gp.Vec __result=TColgp_SequenceOfVec_Value_15(handle,Index);
				return __result;
			} catch (SEHException) {
				throw new OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		[DllImport("OCasToDotNet.dll", EntryPoint="TColgp_SequenceOfVec_Value_15", CallingConvention=CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		static extern gp.Vec TColgp_SequenceOfVec_Value_15(
		IntPtr handle, [MarshalAs(UnmanagedType.I4)] System.Int32 Index);
		public virtual void SetValue(System.Int32 Index, ref gp.Vec I) {
			try {
				TColgp_SequenceOfVec_SetValue_16(handle,Index,ref I);
			} catch (SEHException) {
				throw new OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		[DllImport("OCasToDotNet.dll", EntryPoint="TColgp_SequenceOfVec_SetValue_16", CallingConvention=CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		static extern void TColgp_SequenceOfVec_SetValue_16(
		IntPtr handle, [MarshalAs(UnmanagedType.I4)] System.Int32 Index, ref gp.Vec I);
		/// <summary>
		/// Calls ChangeValue_17 with the same argument and return marshaling as Value. On the
		/// managed side, the two methods differ only in the export they call.
		/// </summary>
		public virtual gp.Vec ChangeValue(System.Int32 Index) {
			try {
				gp.Vec __result=TColgp_SequenceOfVec_ChangeValue_17(handle,Index);
				return __result;
			} catch (SEHException) {
				throw new OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		[DllImport("OCasToDotNet.dll", EntryPoint="TColgp_SequenceOfVec_ChangeValue_17", CallingConvention=CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		static extern gp.Vec TColgp_SequenceOfVec_ChangeValue_17(
		IntPtr handle, [MarshalAs(UnmanagedType.I4)] System.Int32 Index);
		/// <summary>
		/// Forwards one Index to Remove_18.
		/// </summary>
		public virtual void Remove(System.Int32 Index) {
			try {
				TColgp_SequenceOfVec_Remove_18(handle,Index);
			} catch (SEHException) {
				throw new OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		[DllImport("OCasToDotNet.dll", EntryPoint="TColgp_SequenceOfVec_Remove_18", CallingConvention=CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		static extern void TColgp_SequenceOfVec_Remove_18(
		IntPtr handle, [MarshalAs(UnmanagedType.I4)] System.Int32 Index);
		/// <summary>
		/// This overload goes to the separate Remove_19 export and passes FromIndex and ToIndex in
		/// that order. Neither value is validated on the managed side.
		/// </summary>
		public virtual void Remove(System.Int32 FromIndex, System.Int32 ToIndex) {
			try {
				TColgp_SequenceOfVec_Remove_19(handle,FromIndex,ToIndex);
			} catch (SEHException) {
				throw new OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		[DllImport("OCasToDotNet.dll", EntryPoint="TColgp_SequenceOfVec_Remove_19", CallingConvention=CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		static extern void TColgp_SequenceOfVec_Remove_19(
		IntPtr handle, [MarshalAs(UnmanagedType.I4)] System.Int32 FromIndex, [MarshalAs(UnmanagedType.I4)] System.Int32 ToIndex);
	}
}
