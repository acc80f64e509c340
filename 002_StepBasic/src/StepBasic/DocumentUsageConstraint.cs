namespace StepBasic
{
	using System;
	using System.Runtime.InteropServices;
	using System.Security;

	/// <summary>
	/// Representation of STEP entity DocumentUsageConstraint
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[OpenCascade.ClassId(1933)]
	public class DocumentUsageConstraint: MMgt.TShared
	{
		[DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		// C# equivalent of a default constructor
		private static extern System.IntPtr StepBasic_DocumentUsageConstraint_Create_0();

		[DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		// OCC's Init
		private static extern void StepBasic_DocumentUsageConstraint_Init_1(System.IntPtr handle, System.IntPtr aSource, System.IntPtr ase, System.IntPtr asev);

		[DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		// OCC's Source
		private static extern System.IntPtr StepBasic_DocumentUsageConstraint_Source_2(System.IntPtr handle);

		[DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		// OCC's SetSource
		private static extern void StepBasic_DocumentUsageConstraint_SetSource_3(System.IntPtr handle, System.IntPtr aSource);

		[DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		// OCC's SubjectElement
		private static extern System.IntPtr StepBasic_DocumentUsageConstraint_SubjectElement_4(System.IntPtr handle);

		[DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		// OCC's SetSubjectElement
		private static extern void StepBasic_DocumentUsageConstraint_SetSubjectElement_5(System.IntPtr handle, System.IntPtr ase);

		[DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		// OCC's SubjectElementValue
		private static extern System.IntPtr StepBasic_DocumentUsageConstraint_SubjectElementValue_6(System.IntPtr handle);

		[DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		// OCC's SetSubjectElementValue
		private static extern void StepBasic_DocumentUsageConstraint_SetSubjectElementValue_7(System.IntPtr handle, System.IntPtr asev);

		// Constructor
		internal DocumentUsageConstraint(System.IntPtr h): base(h)
		{
		}
		
		// Default constructor
		public DocumentUsageConstraint(): base(System.IntPtr.Zero)
		{
			try
			{
				handle = StepBasic_DocumentUsageConstraint_Create_0();
			}
			catch (SEHException)
			{
				// Convert an SEH exception, which is a system's one, into Open CASCADE's
				// exception. It thus becomes a C# exception
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException)
			{
				// Replace the SystemException "Attempted to read or write protected memory. 
				// This is often an indication that other memory is corrupt" by something clearer; 
				// the exception is caught higher up
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		// OCC's Init
		public virtual void Init(Document aSource, TCollection.HAsciiString ase, TCollection.HAsciiString asev)
		{
			try
			{
				// Call the unmanaged code
				StepBasic_DocumentUsageConstraint_Init_1(handle, aSource, ase, asev);
			}
			catch (SEHException)
			{
				// Convert an SEH exception, which is a system's one, into Open CASCADE's
				// exception. It thus becomes a C# exception
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException)
			{
				// Replace the SystemException "Attempted to read or write protected memory. 
				// This is often an indication that other memory is corrupt" by something clearer; 
				// the exception is caught higher up
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		// OCC's Source
		public virtual Document Source()
		{
			try
			{
				// Call the unmanaged code
				Document ret = OpenCascade.Handle.Create(StepBasic_DocumentUsageConstraint_Source_2(handle)) as Document;
				return ret;
			}
			catch (SEHException)
			{
				// Convert an SEH exception, which is a system's one, into Open CASCADE's
				// exception. It thus becomes a C# exception
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException)
			{
				// Replace the SystemException "Attempted to read or write protected memory. 
				// This is often an indication that other memory is corrupt" by something clearer; 
				// the exception is caught higher up
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		// OCC's SetSource
		public virtual void SetSource(Document aSource)
		{
			try
			{
				// Call the unmanaged code
				StepBasic_DocumentUsageConstraint_SetSource_3(handle, aSource);
			}
			catch (SEHException)
			{
				// Convert an SEH exception, which is a system's one, into Open CASCADE's
				// exception. It thus becomes a C# exception
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException)
			{
				// Replace the SystemException "Attempted to read or write protected memory. 
				// This is often an indication that other memory is corrupt" by something clearer; 
				// the exception is caught higher up
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		// OCC's SubjectElement
		public virtual TCollection.HAsciiString SubjectElement()
		{
			try
			{
				// Call the unmanaged code
				TCollection.HAsciiString ret = OpenCascade.Handle.Create(StepBasic_DocumentUsageConstraint_SubjectElement_4(handle)) as TCollection.HAsciiString;
				return ret;
			}
			catch (SEHException)
			{
				// Convert an SEH exception, which is a system's one, into Open CASCADE's
				// exception. It thus becomes a C# exception
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException)
			{
				// Replace the SystemException "Attempted to read or write protected memory. 
				// This is often an indication that other memory is corrupt" by something clearer; 
				// the exception is caught higher up
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		// OCC's SetSubjectElement
		public virtual void SetSubjectElement(TCollection.HAsciiString ase)
		{
			try
			{
				// Call the unmanaged code
				StepBasic_DocumentUsageConstraint_SetSubjectElement_5(handle, ase);
			}
			catch (SEHException)
			{
				// Convert an SEH exception, which is a system's one, into Open CASCADE's
				// exception. It thus becomes a C# exception
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException)
			{
				// Replace the SystemException "Attempted to read or write protected memory. 
				// This is often an indication that other memory is corrupt" by something clearer; 
				// the exception is caught higher up
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		// OCC's SubjectElementValue
		public virtual TCollection.HAsciiString SubjectElementValue()
		{
			try
			{
				// Call the unmanaged code
				TCollection.HAsciiString ret = OpenCascade.Handle.Create(StepBasic_DocumentUsageConstraint_SubjectElementValue_6(handle)) as TCollection.HAsciiString;
				return ret;
			}
			catch (SEHException)
			{
				// Convert an SEH exception, which is a system's one, into Open CASCADE's
				// exception. It thus becomes a C# exception
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException)
			{
				// Replace the SystemException "Attempted to read or write protected memory. 
				// This is often an indication that other memory is corrupt" by something clearer; 
				// the exception is caught higher up
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		// OCC's SetSubjectElementValue
		public virtual void SetSubjectElementValue(TCollection.HAsciiString asev)
		{
			try
			{
				// Call the unmanaged code
				StepBasic_DocumentUsageConstraint_SetSubjectElementValue_7(handle, asev);
			}
			catch (SEHException)
			{
				// Convert an SEH exception, which is a system's one, into Open CASCADE's
				// exception. It thus becomes a C# exception
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException)
			{
				// Replace the SystemException "Attempted to read or write protected memory. 
				// This is often an indication that other memory is corrupt" by something clearer; 
				// the exception is caught higher up
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
	} // Class DocumentUsageConstraint
} // Namespace StepBasic
