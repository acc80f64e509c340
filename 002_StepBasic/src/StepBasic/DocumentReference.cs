namespace StepBasic
{
	using System;
	using System.Runtime.InteropServices;
	using System.Security;

	/// <summary>
	/// Representation of STEP entity DocumentReference
	/// </summary>
	[OpenCascade.ClassId(1929)]
	[SuppressUnmanagedCodeSecurity]
	public class DocumentReference: MMgt.TShared
	{
		[DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		// OCC's Init
		private static extern void StepBasic_DocumentReference_Init0_0(System.IntPtr handle, System.IntPtr aAssignedDocument, System.IntPtr aSource);

		[DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		// OCC's AssignedDocument
		private static extern System.IntPtr StepBasic_DocumentReference_AssignedDocument_1(System.IntPtr handle);

		[DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		// OCC's SetAssignedDocument
		private static extern void StepBasic_DocumentReference_SetAssignedDocument_2(System.IntPtr handle, System.IntPtr aAssignedDocument);

		[DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		// OCC's Source
		private static extern System.IntPtr StepBasic_DocumentReference_Source_3(System.IntPtr handle);

		[DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		// OCC's SetSource
		private static extern void StepBasic_DocumentReference_SetSource_4(System.IntPtr handle, System.IntPtr aSource);

		// Constructor
		internal DocumentReference (System.IntPtr h): base(h)
		{
		}
		
		// OCC's Init
		public virtual void Init0(Document aAssignedDocument, TCollection.HAsciiString aSource)
		{
			try
			{
				// Call the unmanaged code
				StepBasic_DocumentReference_Init0_0(handle, aAssignedDocument, aSource);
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

		// OCC's AssignedDocument
		public virtual Document AssignedDocument()
		{
			try
			{
				// Call the unmanaged code
				Document ret = OpenCascade.Handle.Create(StepBasic_DocumentReference_AssignedDocument_1(handle)) as Document;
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


		// OCC's SetAssignedDocument
		public virtual void SetAssignedDocument(Document aAssignedDocument)
		{
			try
			{
				// Call the unmanaged code
				StepBasic_DocumentReference_SetAssignedDocument_2(handle, aAssignedDocument);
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
		public virtual TCollection.HAsciiString Source()
		{
			try
			{
				// Call the unmanaged code
				TCollection.HAsciiString ret = OpenCascade.Handle.Create(StepBasic_DocumentReference_Source_3(handle)) as TCollection.HAsciiString;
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
		public virtual void SetSource(TCollection.HAsciiString aSource)
		{
			try
			{
				// Call the unmanaged code
				StepBasic_DocumentReference_SetSource_4(handle, aSource);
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
	} // Class DocumentReference
} // Namespace StepBasic
