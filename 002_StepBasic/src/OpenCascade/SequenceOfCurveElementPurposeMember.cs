using System;
using System.Runtime.InteropServices;

using OpenCascade;
	namespace StepElement {
		[System.Security.SuppressUnmanagedCodeSecurity, ClassId (2121)]
		public class SequenceOfCurveElementPurposeMember  : TCollection.BaseSequence {
			[DllImport ("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
			extern static global::System.IntPtr StepElement_SequenceOfCurveElementPurposeMember_Create_0 ();

			internal SequenceOfCurveElementPurposeMember(global::System.IntPtr h) : base(h)
			{
			}
			public SequenceOfCurveElementPurposeMember () : base (global::System.IntPtr.Zero)
			{
				try {
					handle = StepElement_SequenceOfCurveElementPurposeMember_Create_0 ();
				} catch (global::System.Runtime.InteropServices.SEHException) {
					throw new OpenCascade.Exception ();
				} catch (global::System.AccessViolationException) {
					throw new OpenCascade.Exception ("Access violation in OpenCascade");
				}
			}

			[DllImport ("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
			extern static void StepElement_SequenceOfCurveElementPurposeMember_Clear_2 (global::System.IntPtr handle);

			public virtual void Clear ()
			{
				try {
					StepElement_SequenceOfCurveElementPurposeMember_Clear_2 (handle);
				} catch (global::System.Runtime.InteropServices.SEHException) {
					throw new OpenCascade.Exception ();
				} catch (global::System.AccessViolationException) {
					throw new OpenCascade.Exception ("Access violation in OpenCascade");
				}
			}

			[DllImport ("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
			extern static void StepElement_SequenceOfCurveElementPurposeMember_Remove_18 (global::System.IntPtr handle, int Index);

			/// Removes one or several items from this sequence of items.
			/// Raises an exception if I is out of range;
			/// warning: Use First or Last to avoid an exception.
			public virtual void Remove (int Index)
			{
				try {
					StepElement_SequenceOfCurveElementPurposeMember_Remove_18 (handle, Index);
				} catch (global::System.Runtime.InteropServices.SEHException) {
					throw new OpenCascade.Exception ();
				} catch (global::System.AccessViolationException) {
					throw new OpenCascade.Exception ("Access violation in OpenCascade");
				}
			}

			[DllImport ("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
			extern static void StepElement_SequenceOfCurveElementPurposeMember_Remove_19 (global::System.IntPtr handle, int FromIndex, int ToIndex);

			/// <summary>
			/// <para>Removes one or several items from this sequence of items.
			/// Raises an exception if I is out of range;
			/// warning: Use First or Last to avoid an exception.</para>
			/// </summary>
			public virtual void Remove (int FromIndex, int ToIndex)
			{
				try {
					StepElement_SequenceOfCurveElementPurposeMember_Remove_19 (handle, FromIndex, ToIndex);
				} catch (global::System.Runtime.InteropServices.SEHException) {
					throw new OpenCascade.Exception ();
				} catch (global::System.AccessViolationException) {
					throw new OpenCascade.Exception ("Access violation in OpenCascade");
				}
			}
		}
	}
