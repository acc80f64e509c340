/*
 * Wraps a native STEP element descriptor as a managed object that holds an unmanaged handle. Every
 * public member forwards to one StdCall export of OCasToDotNet.dll and passes the inherited handle
 * first. Native SEH faults and access violations are rethrown as OpenCascade.Exception, so callers
 * catch a single exception type. The topology order crosses as a four-byte enum, and the
 * description crosses as the pointer produced by casting its managed string wrapper to IntPtr.
 */
namespace StepElement {
	using System;
	using System.Runtime.InteropServices;
	using System.Security;
	using OpenCascade;
	/// <summary>
	/// SuppressUnmanagedCodeSecurity skips the runtime's per-call security stack walk for native
	/// calls; each import below repeats the attribute.
	/// </summary>
	[System.Security.SuppressUnmanagedCodeSecurity]
	[ClassId(2140)]
	public class ElementDescriptor : MMgt.TShared{
		#region DllImport
		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		extern static IntPtr
		StepElement_ElementDescriptor_Create_0();

		/// <summary>
		/// The enum is marshalled as a 32-bit integer, so the numeric values of ElementOrder must
		/// match the numbering of the native enumeration.
		/// </summary>
		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		extern static void
		StepElement_ElementDescriptor_Init_1(IntPtr handle, [MarshalAs(UnmanagedType.I4)] ElementOrder aTopologyOrder, IntPtr aDescription);

		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		extern static ElementOrder
		StepElement_ElementDescriptor_TopologyOrder_2(IntPtr handle);

		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		extern static void
		StepElement_ElementDescriptor_SetTopologyOrder_3(IntPtr handle, [MarshalAs(UnmanagedType.I4)] ElementOrder TopologyOrder);

		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		extern static IntPtr
		StepElement_ElementDescriptor_Description_4(IntPtr handle);

		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		extern static void
		StepElement_ElementDescriptor_SetDescription_5(IntPtr handle, IntPtr Description);

		#endregion
	
		#region Constructors
		/// <summary>
		/// Wraps a pointer that native code has already produced; no new native object is created.
		/// </summary>
		internal ElementDescriptor(IntPtr h):base(h){}

		/// <summary>
		/// The base is first built with a zero pointer, and the handle is set only after the native
		/// Create returns. If Create faults, the translated exception propagates and no object is
		/// returned.
		/// </summary>
		public ElementDescriptor(): base(IntPtr.Zero) {
			try {
				handle = StepElement_ElementDescriptor_Create_0();
			}
			catch(System.Runtime.InteropServices.SEHException){
				throw new OpenCascade.Exception();
			}
			catch(AccessViolationException){
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		#endregion
	
		#region Methods
		/// <summary>
		/// Sets both fields in one native call. The description is passed as the pointer produced
		/// by casting the wrapper to IntPtr.
		/// </summary>
		public virtual void Init(ElementOrder aTopologyOrder, TCollection.HAsciiString aDescription) {
			try {
				StepElement_ElementDescriptor_Init_1(handle, aTopologyOrder, (IntPtr)aDescription);
			}
			catch(System.Runtime.InteropServices.SEHException){
				throw new OpenCascade.Exception();
			}
			catch(AccessViolationException){
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}


		/// <summary>
		/// Reads the value from the native object on every call, because the wrapper keeps no
		/// managed copy.
		/// </summary>
		public virtual ElementOrder TopologyOrder() {
		try
			{
			ElementOrder returnValue = StepElement_ElementDescriptor_TopologyOrder_2(handle);
			return returnValue;
			}
			catch(System.Runtime.InteropServices.SEHException){
				throw new OpenCascade.Exception();
			}
			catch(AccessViolationException){
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}


		public virtual void SetTopologyOrder(ElementOrder TopologyOrder) {
			try {
				StepElement_ElementDescriptor_SetTopologyOrder_3(handle, TopologyOrder);
			}
			catch(System.Runtime.InteropServices.SEHException){
				throw new OpenCascade.Exception();
			}
			catch(AccessViolationException){
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}


		/// <summary>
		/// The returned pointer is wrapped by OpenCascade.Handle.Create and then cast with as. If
		/// the wrapper is of another type, the result is null rather than an exception.
		/// </summary>
		public virtual TCollection.HAsciiString Description() {
			try {
				TCollection.HAsciiString returnValue = OpenCascade.Handle.Create(StepElement_ElementDescriptor_Description_4(handle)) as TCollection.HAsciiString;
				return returnValue;
			}
			catch(System.Runtime.InteropServices.SEHException){
				throw new OpenCascade.Exception();
			}
			catch(AccessViolationException){
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}


		/// <summary>
		/// Replaces the description on the native object with the pointer produced by casting the
		/// given wrapper to IntPtr.
		/// </summary>
		public virtual void SetDescription(TCollection.HAsciiString Description) {
			try {
				StepElement_ElementDescriptor_SetDescription_5(handle, (IntPtr)Description);
			}
			catch(System.Runtime.InteropServices.SEHException){
				throw new OpenCascade.Exception();
			}
			catch(AccessViolationException){
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		#endregion
	
	}
}
