/*
 * Wraps a native shape-fixing base object, reached through an opaque handle, so .NET code can read
 * and change its preferred precision and tolerance bounds and send messages to a message
 * registrator. Each public method forwards its arguments to a matching StdCall entry point in
 * OCasToDotNet.dll, with managed object arguments converted to native pointers through
 * OpenCascade.Handle. The state lives on the native side, and the managed object keeps only the
 * handle it inherits from TShared. Native structured exceptions and access violations raised
 * during any call are rethrown as OpenCascade.Exception, so callers need to catch only that one
 * type.
 */
namespace ShapeFix
{

using System;
using System.Runtime.InteropServices;
using System.Security;

using MMgt;

using OpenCascade;


	/// <summary>
	/// Global class for all operations It contains:
	/// - two fields for preferred precision and minimal tolerance,
	/// handling of these parameters could be done in inheritors
	/// - method LimitTolerance restricts tolerance by
	/// maximal and minimal tolerance
	/// - method SendMsg adds message to message registrator
	/// </summary>
	[ClassId(483)]
	[SuppressUnmanagedCodeSecurity]
	public class Root : TShared
	{
		/// <summary>
		/// Wraps a native object that already exists, such as one returned from native code,
		/// without creating a new one; the pointer goes to TShared as is.
		/// </summary>
		internal Root(IntPtr h) : base(h)
		{ }
		/// <summary>
		/// Empty constructor
		/// </summary>
		[DllImport("OCasToDotNet.dll", EntryPoint="ShapeFix_Root_Create_0", CallingConvention=CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr ShapeFix_Root_Create_0();
		/// <summary>
		/// Starts the base with a zero handle and then stores the pointer from the native create
		/// call. If that call throws, the constructor throws OpenCascade.Exception and no instance
		/// is returned.
		/// </summary>
		public Root() : base(IntPtr.Zero)
		{
			try
{
			// Each wrapper below uses this handle, so it must be set before any other member is
			// called.
			handle = ShapeFix_Root_Create_0();
}
catch(System.Runtime.InteropServices.SEHException exc)
{
 // The exception is built without a message argument, so the native error detail is not passed on
 // to the caller.
 throw new OpenCascade.Exception();
}
catch(System.AccessViolationException exc)
{
 // Access violations are mapped to an OpenCascade.Exception with fixed text. Every wrapper below
 // uses the same two catch clauses in the same order.
 throw new OpenCascade.Exception("Access violation in OpenCascade");
}
}

		/// <summary>
		/// Assigns <Root> to the fields of current instance
		/// </summary>
		[DllImport("OCasToDotNet.dll", EntryPoint="ShapeFix_Root_Set_1", CallingConvention=CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		private static extern void ShapeFix_Root_Set_1(IntPtr handle, IntPtr Root);
		/// <summary>
		/// Copies the fields of the given object into this native instance. Both sides are passed
		/// as native pointers, so the copy happens in native code and this object's handle is not
		/// replaced.
		/// </summary>
		public virtual void Set(ShapeFix.Root Root)
		{
			try
{
			// The argument is converted through OpenCascade.Handle to its native pointer before
			// the call.
			ShapeFix_Root_Set_1(handle, (IntPtr)(OpenCascade.Handle)Root);
}
catch(System.Runtime.InteropServices.SEHException exc)
{
 throw new OpenCascade.Exception();
}
catch(System.AccessViolationException exc)
{
 throw new OpenCascade.Exception("Access violation in OpenCascade");
}
}

		/// <summary>
		/// Sets message registrator
		/// </summary>
		[DllImport("OCasToDotNet.dll", EntryPoint="ShapeFix_Root_SetMsgRegistrator_4", CallingConvention=CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		private static extern void ShapeFix_Root_SetMsgRegistrator_4(IntPtr handle, IntPtr msgreg);
		/// <summary>
		/// Stores the registrator's native pointer in the native object. The Send methods below
		/// deliver their messages to whichever registrator is associated through this call.
		/// </summary>
		public virtual void SetMsgRegistrator(ShapeExtend.BasicMsgRegistrator msgreg)
		{
			try
{
			ShapeFix_Root_SetMsgRegistrator_4(handle, (IntPtr)(OpenCascade.Handle)msgreg);
}
catch(System.Runtime.InteropServices.SEHException exc)
{
 throw new OpenCascade.Exception();
}
catch(System.AccessViolationException exc)
{
 throw new OpenCascade.Exception("Access violation in OpenCascade");
}
}

		/// <summary>
		/// Returns message registrator
		/// </summary>
		[DllImport("OCasToDotNet.dll", EntryPoint="ShapeFix_Root_MsgRegistrator_5", CallingConvention=CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr ShapeFix_Root_MsgRegistrator_5(IntPtr handle);
		public virtual ShapeExtend.BasicMsgRegistrator MsgRegistrator()
		{
			try
{
			// Handle.Create wraps the returned pointer in a managed object. The as cast yields
			// null, rather than throwing, if that object is not a BasicMsgRegistrator.
			ShapeExtend.BasicMsgRegistrator retVal = (object)OpenCascade.Handle.Create(ShapeFix_Root_MsgRegistrator_5(handle)) as ShapeExtend.BasicMsgRegistrator;
			return retVal;
}
catch(System.Runtime.InteropServices.SEHException exc)
{
 throw new OpenCascade.Exception();
}
catch(System.AccessViolationException exc)
{
 throw new OpenCascade.Exception("Access violation in OpenCascade");
}
}

		/// <summary>
		/// Sets value of preferred precision
		/// Method is virtual, restriction could be done for certain class
		/// </summary>
		[DllImport("OCasToDotNet.dll", EntryPoint="ShapeFix_Root_SetPrecision_6", CallingConvention=CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		private static extern void ShapeFix_Root_SetPrecision_6(IntPtr handle, Double preci);
		/// <summary>
		/// The value goes to native code unchanged, with no managed range check. Any restriction a
		/// derived class applies happens behind the native call.
		/// </summary>
		public virtual void SetPrecision(Double preci)
		{
			try
{
			ShapeFix_Root_SetPrecision_6(handle, preci);
}
catch(System.Runtime.InteropServices.SEHException exc)
{
 throw new OpenCascade.Exception();
}
catch(System.AccessViolationException exc)
{
 throw new OpenCascade.Exception("Access violation in OpenCascade");
}
}

		/// <summary>
		/// Returns preferable precision
		/// </summary>
		[DllImport("OCasToDotNet.dll", EntryPoint="ShapeFix_Root_Precision_7", CallingConvention=CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		private static extern Double ShapeFix_Root_Precision_7(IntPtr handle);
		/// <summary>
		/// No managed copy is cached, so each call reads the current value from the native object.
		/// </summary>
		public virtual Double Precision()
		{
			try
{
			Double retVal = ShapeFix_Root_Precision_7(handle);
			return retVal;
}
catch(System.Runtime.InteropServices.SEHException exc)
{
 throw new OpenCascade.Exception();
}
catch(System.AccessViolationException exc)
{
 throw new OpenCascade.Exception("Access violation in OpenCascade");
}
}

		/// <summary>
		/// Sets the lower bound used when a tolerance is limited. The value is forwarded with no
		/// managed check, so its order against MaxTolerance is not enforced here.
		/// </summary>
		[DllImport("OCasToDotNet.dll", EntryPoint="ShapeFix_Root_SetMinTolerance_8", CallingConvention=CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		private static extern void ShapeFix_Root_SetMinTolerance_8(IntPtr handle, Double mintol);
		public virtual void SetMinTolerance(Double mintol)
		{
			try
{
			ShapeFix_Root_SetMinTolerance_8(handle, mintol);
}
catch(System.Runtime.InteropServices.SEHException exc)
{
 throw new OpenCascade.Exception();
}
catch(System.AccessViolationException exc)
{
 throw new OpenCascade.Exception("Access violation in OpenCascade");
}
}

		/// <summary>
		/// Returns minimal allowed tolerance.
		/// </summary>
		[DllImport("OCasToDotNet.dll", EntryPoint="ShapeFix_Root_MinTolerance_9", CallingConvention=CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		private static extern Double ShapeFix_Root_MinTolerance_9(IntPtr handle);
		/// <summary>
		/// Reads the current lower bound from the native object. LimitTolerance relies on this
		/// bound.
		/// </summary>
		public virtual Double MinTolerance()
		{
			try
{
			Double retVal = ShapeFix_Root_MinTolerance_9(handle);
			return retVal;
}
catch(System.Runtime.InteropServices.SEHException exc)
{
 throw new OpenCascade.Exception();
}
catch(System.AccessViolationException exc)
{
 throw new OpenCascade.Exception("Access violation in OpenCascade");
}
}

		/// <summary>
		/// Sets the upper bound that LimitTolerance uses together with MinTolerance. Like the
		/// minimum, it is forwarded unchecked.
		/// </summary>
		[DllImport("OCasToDotNet.dll", EntryPoint="ShapeFix_Root_SetMaxTolerance_10", CallingConvention=CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		private static extern void ShapeFix_Root_SetMaxTolerance_10(IntPtr handle, Double maxtol);
		public virtual void SetMaxTolerance(Double maxtol)
		{
			try
{
			ShapeFix_Root_SetMaxTolerance_10(handle, maxtol);
}
catch(System.Runtime.InteropServices.SEHException exc)
{
 throw new OpenCascade.Exception();
}
catch(System.AccessViolationException exc)
{
 throw new OpenCascade.Exception("Access violation in OpenCascade");
}
}

		/// <summary>
		/// Returns maximal allowed tolerance
		/// </summary>
		[DllImport("OCasToDotNet.dll", EntryPoint="ShapeFix_Root_MaxTolerance_11", CallingConvention=CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		private static extern Double ShapeFix_Root_MaxTolerance_11(IntPtr handle);
		/// <summary>
		/// Reads the current upper bound straight from the native object; nothing is cached on the
		/// managed side.
		/// </summary>
		public virtual Double MaxTolerance()
		{
			try
{
			Double retVal = ShapeFix_Root_MaxTolerance_11(handle);
			return retVal;
}
catch(System.Runtime.InteropServices.SEHException exc)
{
 throw new OpenCascade.Exception();
}
catch(System.AccessViolationException exc)
{
 throw new OpenCascade.Exception("Access violation in OpenCascade");
}
}

		/// <summary>
		/// returns bounded tolerance
		/// </summary>
		[DllImport("OCasToDotNet.dll", EntryPoint="ShapeFix_Root_LimitTolerance_12", CallingConvention=CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		private static extern Double ShapeFix_Root_LimitTolerance_12(IntPtr handle, Double toler);
		/// <summary>
		/// The bounding is done in native code, so set both bounds before calling this. The input
		/// tolerance is passed unchanged, and the managed side only returns the native result.
		/// </summary>
		public virtual Double LimitTolerance(Double toler)
		{
			try
{
			Double retVal = ShapeFix_Root_LimitTolerance_12(handle, toler);
			return retVal;
}
catch(System.Runtime.InteropServices.SEHException exc)
{
 throw new OpenCascade.Exception();
}
catch(System.AccessViolationException exc)
{
 throw new OpenCascade.Exception("Access violation in OpenCascade");
}
}

		/// <summary>
		/// Reports a message tied to a shape. Gravity is marshalled as a 32-bit integer, so the
		/// managed enum values must match the native enumeration's numbering.
		/// </summary>
		[DllImport("OCasToDotNet.dll", EntryPoint="ShapeFix_Root_SendMsg_13", CallingConvention=CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		private static extern void ShapeFix_Root_SendMsg_13(IntPtr handle, IntPtr shape, IntPtr message, [MarshalAs(UnmanagedType.I4)] Message.Gravity gravity);
		/// <summary>
		/// The shape and the message are both converted to native pointers. The gravity value
		/// decides how the registrator files the message.
		/// </summary>
		public virtual void SendMsg(TopoDS.Shape shape, Message.Msg message, Message.Gravity gravity)
		{
			try
{
			ShapeFix_Root_SendMsg_13(handle, (IntPtr)(OpenCascade.Handle)shape, (IntPtr)(OpenCascade.Handle)message, gravity);
}
catch(System.Runtime.InteropServices.SEHException exc)
{
 throw new OpenCascade.Exception();
}
catch(System.AccessViolationException exc)
{
 throw new OpenCascade.Exception("Access violation in OpenCascade");
}
}

		/// <summary>
		/// Sends a message to associated message registrator. Method without shape parameter can be
		/// used for general messages, not bound with shape.
		/// Same as message.SendXXXXX(MsgReg());
		/// </summary>
		[DllImport("OCasToDotNet.dll", EntryPoint="ShapeFix_Root_SendMsg_14", CallingConvention=CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		private static extern void ShapeFix_Root_SendMsg_14(IntPtr handle, IntPtr message, [MarshalAs(UnmanagedType.I4)] Message.Gravity gravity);
		/// <summary>
		/// The overload is chosen at compile time by whether a shape argument is given. This form
		/// calls a separate native entry point that takes no shape pointer.
		/// </summary>
		public virtual void SendMsg(Message.Msg message, Message.Gravity gravity)
		{
			try
{
			ShapeFix_Root_SendMsg_14(handle, (IntPtr)(OpenCascade.Handle)message, gravity);
}
catch(System.Runtime.InteropServices.SEHException exc)
{
 throw new OpenCascade.Exception();
}
catch(System.AccessViolationException exc)
{
 throw new OpenCascade.Exception("Access violation in OpenCascade");
}
}

		[DllImport("OCasToDotNet.dll", EntryPoint="ShapeFix_Root_SendWarning_15", CallingConvention=CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		private static extern void ShapeFix_Root_SendWarning_15(IntPtr handle, IntPtr shape, IntPtr message);
		/// <summary>
		/// Fixed-severity shortcut: unlike SendMsg, it takes no gravity argument, so the severity
		/// is set by the native entry point.
		/// </summary>
		public virtual void SendWarning(TopoDS.Shape shape, Message.Msg message)
		{
			try
{
			ShapeFix_Root_SendWarning_15(handle, (IntPtr)(OpenCascade.Handle)shape, (IntPtr)(OpenCascade.Handle)message);
}
catch(System.Runtime.InteropServices.SEHException exc)
{
 throw new OpenCascade.Exception();
}
catch(System.AccessViolationException exc)
{
 throw new OpenCascade.Exception("Access violation in OpenCascade");
}
}

		/// <summary>
		/// Sends an warning to associated message registrator. Can be used for general messages,
		/// not bound with shape, and also with details added after sending
		/// </summary>
		[DllImport("OCasToDotNet.dll", EntryPoint="ShapeFix_Root_SendWarning_16", CallingConvention=CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		private static extern void ShapeFix_Root_SendWarning_16(IntPtr handle, IntPtr message);
		/// <summary>
		/// Shape-free warning. The message object is passed by pointer, so details added to it on
		/// the managed side must be added before this call.
		/// </summary>
		public virtual void SendWarning(Message.Msg message)
		{
			try
{
			ShapeFix_Root_SendWarning_16(handle, (IntPtr)(OpenCascade.Handle)message);
}
catch(System.Runtime.InteropServices.SEHException exc)
{
 throw new OpenCascade.Exception();
}
catch(System.AccessViolationException exc)
{
 throw new OpenCascade.Exception("Access violation in OpenCascade");
}
}

		/// <summary>
		/// Shape-bound failure report, the error counterpart of SendWarning(shape, message). Like
		/// the other Send methods, it delivers to the registrator set through SetMsgRegistrator.
		/// </summary>
		[DllImport("OCasToDotNet.dll", EntryPoint="ShapeFix_Root_SendFail_17", CallingConvention=CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		private static extern void ShapeFix_Root_SendFail_17(IntPtr handle, IntPtr shape, IntPtr message);
		public virtual void SendFail(TopoDS.Shape shape, Message.Msg message)
		{
			try
{
			ShapeFix_Root_SendFail_17(handle, (IntPtr)(OpenCascade.Handle)shape, (IntPtr)(OpenCascade.Handle)message);
}
catch(System.Runtime.InteropServices.SEHException exc)
{
 throw new OpenCascade.Exception();
}
catch(System.AccessViolationException exc)
{
 throw new OpenCascade.Exception("Access violation in OpenCascade");
}
}

		/// <summary>
		/// Error variants
		/// </summary>
		[DllImport("OCasToDotNet.dll", EntryPoint="ShapeFix_Root_SendFail_18", CallingConvention=CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		private static extern void ShapeFix_Root_SendFail_18(IntPtr handle, IntPtr message);
		/// <summary>
		/// Failure report without a shape. Any native structured exception or access violation
		/// raised while sending reaches the caller as OpenCascade.Exception.
		/// </summary>
		public virtual void SendFail(Message.Msg message)
		{
			try
{
			ShapeFix_Root_SendFail_18(handle, (IntPtr)(OpenCascade.Handle)message);
}
catch(System.Runtime.InteropServices.SEHException exc)
{
 throw new OpenCascade.Exception();
}
catch(System.AccessViolationException exc)
{
 throw new OpenCascade.Exception("Access violation in OpenCascade");
}
}

	}
}
