/*
 * Wraps a native STEP application protocol definition record for .NET by forwarding every call to
 * functions exported from the OCasToDotNet library. Each instance keeps its native pointer in the
 * inherited handle field. Every public member passes that pointer, plus any arguments turned into
 * pointers, to exactly one import. Object results come back as raw pointers and are rewrapped
 * through OpenCascade.Handle.Create, while the year travels as a plain int. Native faults that
 * surface as SEHException or AccessViolationException are rethrown as OpenCascade.Exception, so
 * callers only need to catch that one type.
 */
namespace StepBasic
{
	using System;
	using System.Runtime.InteropServices;
	using System.Security;

	/// <summary>
	/// The unmanaged-code security stack walk is suppressed for the whole class, and each import
	/// below repeats the suppression.
	/// </summary>
	[OpenCascade.ClassId(1886)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public class ApplicationProtocolDefinition : MMgt.TShared
	{
		/// <summary>
		/// Each import binds an exported entry by its exact name and uses StdCall, so the native
		/// exports must match both; on 32-bit processes a calling-convention mismatch corrupts the
		/// stack. Suffixes 0 to 9 each map to exactly one wrapper member below.
		/// </summary>
		[DllImport("OCasToDotNet", CallingConvention=CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepBasic_ApplicationProtocolDefinition_Create_0();
		[DllImport("OCasToDotNet", CallingConvention=CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		private static extern void StepBasic_ApplicationProtocolDefinition_Init_1(IntPtr @this, IntPtr aStatus, IntPtr aApplicationInterpretedModelSchemaName, int aApplicationProtocolYear, IntPtr aApplication);
		[DllImport("OCasToDotNet", CallingConvention=CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		private static extern void StepBasic_ApplicationProtocolDefinition_SetStatus_2(IntPtr @this, IntPtr aStatus);
		[DllImport("OCasToDotNet", CallingConvention=CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepBasic_ApplicationProtocolDefinition_Status_3(IntPtr @this);
		[DllImport("OCasToDotNet", CallingConvention=CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		private static extern void StepBasic_ApplicationProtocolDefinition_SetApplicationInterpretedModelSchemaName_4(IntPtr @this, IntPtr aApplicationInterpretedModelSchemaName);
		[DllImport("OCasToDotNet", CallingConvention=CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepBasic_ApplicationProtocolDefinition_ApplicationInterpretedModelSchemaName_5(IntPtr @this);
		[DllImport("OCasToDotNet", CallingConvention=CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		private static extern void StepBasic_ApplicationProtocolDefinition_SetApplicationProtocolYear_6(IntPtr @this, int aApplicationProtocolYear);
		[DllImport("OCasToDotNet", CallingConvention=CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		private static extern int StepBasic_ApplicationProtocolDefinition_ApplicationProtocolYear_7(IntPtr @this);
		[DllImport("OCasToDotNet", CallingConvention=CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		private static extern void StepBasic_ApplicationProtocolDefinition_SetApplication_8(IntPtr @this, IntPtr aApplication);
		[DllImport("OCasToDotNet", CallingConvention=CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepBasic_ApplicationProtocolDefinition_Application_9(IntPtr @this);

		/// <summary>
		/// Wraps an already existing native object as it is, without calling the create import.
		/// </summary>
		internal ApplicationProtocolDefinition(IntPtr h) : base(h)
		{
		}
		/// <summary>
		/// The base receives IntPtr.Zero, so the pointer stays zero until the create call returns.
		/// If that call faults, the exception leaves the constructor and no instance reaches the
		/// caller.
		/// </summary>
		public ApplicationProtocolDefinition() : base(IntPtr.Zero)
		{
			try
			{
				handle = StepBasic_ApplicationProtocolDefinition_Create_0();
			}
			catch (SEHException)
			{
				// The SEH exception is not kept as an inner exception, so its native details are
				// lost here.
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		/// <summary>
		/// Sets all four fields in one native call; the four setters below change the same fields
		/// one at a time. The three object arguments go through OpenCascade.Handle's explicit
		/// conversion to a pointer, while the year is passed unchanged, so 2002 arrives as 2002.
		/// </summary>
		public virtual void Init(TCollection.HAsciiString aStatus, TCollection.HAsciiString aApplicationInterpretedModelSchemaName, int aApplicationProtocolYear, StepBasic.ApplicationContext aApplication)
		{
			try
			{
				StepBasic_ApplicationProtocolDefinition_Init_1(handle, (IntPtr)(OpenCascade.Handle)aStatus, (IntPtr)(OpenCascade.Handle)aApplicationInterpretedModelSchemaName, aApplicationProtocolYear, (IntPtr)(OpenCascade.Handle)aApplication);
			}
			catch (SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		public virtual void SetStatus(TCollection.HAsciiString aStatus)
		{
			try
			{
				StepBasic_ApplicationProtocolDefinition_SetStatus_2(handle, (IntPtr)(OpenCascade.Handle)aStatus);
			}
			catch (SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		public virtual TCollection.HAsciiString Status()
		{
			try
			{
				// Because of the as cast, the result is null rather than an exception when
				// Handle.Create yields something that is not an HAsciiString.
				TCollection.HAsciiString __ret = OpenCascade.Handle.Create(StepBasic_ApplicationProtocolDefinition_Status_3(handle)) as TCollection.HAsciiString;
				return __ret;
			}
			catch (SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		public virtual void SetApplicationInterpretedModelSchemaName(TCollection.HAsciiString aApplicationInterpretedModelSchemaName)
		{
			try
			{
				StepBasic_ApplicationProtocolDefinition_SetApplicationInterpretedModelSchemaName_4(handle, (IntPtr)(OpenCascade.Handle)aApplicationInterpretedModelSchemaName);
			}
			catch (SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		public virtual TCollection.HAsciiString ApplicationInterpretedModelSchemaName()
		{
			try
			{
				// Rewraps the result the same way as Status, so it is null whenever the created
				// object is not an HAsciiString.
				TCollection.HAsciiString __ret = OpenCascade.Handle.Create(StepBasic_ApplicationProtocolDefinition_ApplicationInterpretedModelSchemaName_5(handle)) as TCollection.HAsciiString;
				return __ret;
			}
			catch (SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		public virtual void SetApplicationProtocolYear(int aApplicationProtocolYear)
		{
			try
			{
				// Nothing on this side checks the year's range, so zero or negative values reach
				// native code as given.
				StepBasic_ApplicationProtocolDefinition_SetApplicationProtocolYear_6(handle, aApplicationProtocolYear);
			}
			catch (SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		public virtual int ApplicationProtocolYear()
		{
			try
			{
				// An int needs no rewrapping, so the native return value is handed back directly.
				int __ret = StepBasic_ApplicationProtocolDefinition_ApplicationProtocolYear_7(handle);
				return __ret;
			}
			catch (SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		public virtual void SetApplication(StepBasic.ApplicationContext aApplication)
		{
			try
			{
				// The context is passed as its native pointer, in the same way Init passes it.
				StepBasic_ApplicationProtocolDefinition_SetApplication_8(handle, (IntPtr)(OpenCascade.Handle)aApplication);
			}
			catch (SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		public virtual StepBasic.ApplicationContext Application()
		{
			try
			{
				// The as cast returns null unless the wrapper built for the returned pointer is an
				// ApplicationContext or a subclass of it.
				StepBasic.ApplicationContext __ret = OpenCascade.Handle.Create(StepBasic_ApplicationProtocolDefinition_Application_9(handle)) as StepBasic.ApplicationContext;
				return __ret;
			}
			catch (SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

	} // class ApplicationProtocolDefinition
} // namespace StepBasic
