/*
 * Wraps a native STEP select value for curve element freedom held in OCasToDotNet.dll and reached
 * through the inherited handle. Each public method passes that handle, plus any arguments, to one
 * StdCall entry point and turns SEHException and AccessViolationException into
 * OpenCascade.Exception. Object results come back as native pointers that
 * OpenCascade.Handle.Create wraps and an as cast narrows, so a wrapper of another type yields null
 * rather than an exception. The value can be written either as the enumeration or as an ASCII
 * string through paired setters and read back through the matching getters.
 */
using System;
using System.Runtime.InteropServices;

using OpenCascade;
	namespace StepElement {
		/// <summary>
		/// <para>Representation Of STEP SELECT type CurveElementFreedom.</para>
		/// </summary>
		[System.Security.SuppressUnmanagedCodeSecurity, ClassId (2132)]
		public class CurveElementFreedom  : StepData.SelectType {
			/// <summary>
			/// Native factory that returns a pointer to a newly created select object; only the
			/// public parameterless constructor calls it.
			/// </summary>
			[DllImport ("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
			extern static global::System.IntPtr StepElement_CurveElementFreedom_Create_0 ();

			/// <summary>
			/// Wraps an existing native pointer h as is; nothing is created on the native side.
			/// </summary>
			internal CurveElementFreedom(global::System.IntPtr h) : base(h)
			{
			}
			/// <summary>
			/// <para>Returns a CurveElementFreedom SelectType.</para>
			/// </summary>
			public CurveElementFreedom () : base (global::System.IntPtr.Zero)
			{
				// The base constructor receives IntPtr.Zero, and handle is filled in only after
				// the factory returns, so if the factory throws, no usable object reaches the
				// caller.
				try {
					handle = StepElement_CurveElementFreedom_Create_0 ();
				} catch (global::System.Runtime.InteropServices.SEHException) {
					// A native structured exception is rethrown as OpenCascade.Exception without a
					// message, and the original exception is not attached as its inner exception.
					throw new OpenCascade.Exception ();
				} catch (global::System.AccessViolationException) {
					// Access violations get a fixed message, which lets callers tell them apart
					// from other native failures that arrive with no message.
					throw new OpenCascade.Exception ("Access violation in OpenCascade");
				}
			}

			[DllImport ("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
			extern static int StepElement_CurveElementFreedom_CaseNum_1 (global::System.IntPtr handle, global::System.IntPtr ent);

			/// <summary>
			/// <para>Recognizes a kind of CurveElementFreedom select type.</para>
			/// </summary>
			public virtual int CaseNum (Standard.Transient ent)
			{
				try {
					// The entity reaches native code through the explicit IntPtr conversion of
					// Standard.Transient. The int that comes back is the native case number,
					// returned without any check here.
					int __retVal = StepElement_CurveElementFreedom_CaseNum_1 (handle, (global::System.IntPtr)ent);
					return __retVal;
				} catch (global::System.Runtime.InteropServices.SEHException) {
					throw new OpenCascade.Exception ();
				} catch (global::System.AccessViolationException) {
					throw new OpenCascade.Exception ("Access violation in OpenCascade");
				}
			}

			[DllImport ("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
			extern static int StepElement_CurveElementFreedom_CaseMem_2 (global::System.IntPtr handle, global::System.IntPtr ent);

			/// <summary>
			/// <para>Recognizes a select member.</para>
			/// </summary>
			public virtual int CaseMem (StepData.SelectMember ent)
			{
				try {
					// This works like CaseNum, but it classifies a select member instead of an
					// entity, again returning the native int unchanged.
					int __retVal = StepElement_CurveElementFreedom_CaseMem_2 (handle, (global::System.IntPtr)ent);
					return __retVal;
				} catch (global::System.Runtime.InteropServices.SEHException) {
					throw new OpenCascade.Exception ();
				} catch (global::System.AccessViolationException) {
					throw new OpenCascade.Exception ("Access violation in OpenCascade");
				}
			}

			[DllImport ("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
			extern static global::System.IntPtr StepElement_CurveElementFreedom_NewMember_3 (global::System.IntPtr handle);

			/// <summary>
			/// <para>Provides a new member, empty.</para>
			/// </summary>
			public virtual StepData.SelectMember NewMember ()
			{
				try {
					// The new member's pointer is wrapped by OpenCascade.Handle.Create and
					// narrowed with as. If the wrapper is not a StepData.SelectMember, the method
					// returns null instead of throwing.
					StepData.SelectMember __retVal = (OpenCascade.Handle.Create (StepElement_CurveElementFreedom_NewMember_3 (handle)) as StepData.SelectMember);
					return __retVal;
				} catch (global::System.Runtime.InteropServices.SEHException) {
					throw new OpenCascade.Exception ();
				} catch (global::System.AccessViolationException) {
					throw new OpenCascade.Exception ("Access violation in OpenCascade");
				}
			}

			/// <summary>
			/// MarshalAs I4 sends the enumeration value to native code as a 4-byte integer.
			/// </summary>
			[DllImport ("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
			extern static void StepElement_CurveElementFreedom_SetEnumeratedCurveElementFreedom_4 (global::System.IntPtr handle, [MarshalAs (UnmanagedType.I4)] StepElement.EnumeratedCurveElementFreedom aVal);

			public virtual void SetEnumeratedCurveElementFreedom (StepElement.EnumeratedCurveElementFreedom aVal)
			{
				try {
					// Stores the enumeration form of the value in the native object behind handle.
					StepElement_CurveElementFreedom_SetEnumeratedCurveElementFreedom_4 (handle, aVal);
				} catch (global::System.Runtime.InteropServices.SEHException) {
					throw new OpenCascade.Exception ();
				} catch (global::System.AccessViolationException) {
					throw new OpenCascade.Exception ("Access violation in OpenCascade");
				}
			}

			[DllImport ("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
			extern static StepElement.EnumeratedCurveElementFreedom StepElement_CurveElementFreedom_EnumeratedCurveElementFreedom_5 (global::System.IntPtr handle);

			/// <summary>
			/// <para>returns Value as a EnumeratedCurveElementFreedom (Enumeration).</para>
			/// </summary>
			public virtual StepElement.EnumeratedCurveElementFreedom EnumeratedCurveElementFreedom ()
			{
				try {
					// The native return is marshalled straight into the enumeration type, with no
					// range check on the value.
					StepElement.EnumeratedCurveElementFreedom __retVal = StepElement_CurveElementFreedom_EnumeratedCurveElementFreedom_5 (handle);
					return __retVal;
				} catch (global::System.Runtime.InteropServices.SEHException) {
					throw new OpenCascade.Exception ();
				} catch (global::System.AccessViolationException) {
					throw new OpenCascade.Exception ("Access violation in OpenCascade");
				}
			}

			[DllImport ("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
			extern static void StepElement_CurveElementFreedom_SetApplicationDefinedDegreeOfFreedom_6 (global::System.IntPtr handle, global::System.IntPtr aVal);

			public virtual void SetApplicationDefinedDegreeOfFreedom (TCollection.HAsciiString aVal)
			{
				try {
					// The string travels as a raw pointer through the explicit IntPtr conversion
					// of TCollection.HAsciiString.
					StepElement_CurveElementFreedom_SetApplicationDefinedDegreeOfFreedom_6 (handle, (global::System.IntPtr)aVal);
				} catch (global::System.Runtime.InteropServices.SEHException) {
					throw new OpenCascade.Exception ();
				} catch (global::System.AccessViolationException) {
					throw new OpenCascade.Exception ("Access violation in OpenCascade");
				}
			}

			[DllImport ("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
			extern static global::System.IntPtr StepElement_CurveElementFreedom_ApplicationDefinedDegreeOfFreedom_7 (global::System.IntPtr handle);

			/// <summary>
			/// <para>returns Value as a ApplicationDefinedDegreeOfFreedom (HAsciiString).</para>
			/// </summary>
			public virtual TCollection.HAsciiString ApplicationDefinedDegreeOfFreedom ()
			{
				try {
					// Reads the string form back. If the wrapped pointer is not a
					// TCollection.HAsciiString, the as cast gives null.
					TCollection.HAsciiString __retVal = (OpenCascade.Handle.Create (StepElement_CurveElementFreedom_ApplicationDefinedDegreeOfFreedom_7 (handle)) as TCollection.HAsciiString);
					return __retVal;
				} catch (global::System.Runtime.InteropServices.SEHException) {
					throw new OpenCascade.Exception ();
				} catch (global::System.AccessViolationException) {
					throw new OpenCascade.Exception ("Access violation in OpenCascade");
				}
			}

		}
	}
