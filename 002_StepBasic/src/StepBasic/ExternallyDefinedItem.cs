namespace StepBasic
{
	using System;
	using System.Runtime.InteropServices;
	using System.Security;
	
	/// <summary>
	/// Representation of STEP entity ExternallyDefinedItem
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[OpenCascade.ClassId(1938)]
	public class ExternallyDefinedItem: MMgt.TShared
	{
		[DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		// C# equivalent of a default constructor
		private static extern System.IntPtr StepBasic_ExternallyDefinedItem_Create_0();

		[DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		// OCC's Init
		private static extern void StepBasic_ExternallyDefinedItem_Init_1(System.IntPtr handle, System.IntPtr aItemId, System.IntPtr aSource);

		[DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		// OCC's ItemId
		private static extern System.IntPtr StepBasic_ExternallyDefinedItem_ItemId_2(System.IntPtr handle);

		[DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		// OCC's SetItemId
		private static extern void StepBasic_ExternallyDefinedItem_SetItemId_3(System.IntPtr handle, System.IntPtr ItemId);

		[DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		// OCC's Source
		private static extern System.IntPtr StepBasic_ExternallyDefinedItem_Source_4(System.IntPtr handle);

		[DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		// OCC's SetSource
		private static extern void StepBasic_ExternallyDefinedItem_SetSource_5(System.IntPtr handle, System.IntPtr Source);

		// Constructor
		internal ExternallyDefinedItem (System.IntPtr h): base(h)
		{
		}

		// Default constructor
		public ExternallyDefinedItem(): base(System.IntPtr.Zero)
		{
			try
			{
				handle = StepBasic_ExternallyDefinedItem_Create_0();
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
		public virtual void Init(SourceItem aItemId, ExternalSource aSource)
		{
			try
			{
				// Call the unmanaged code
				StepBasic_ExternallyDefinedItem_Init_1(handle, aItemId, aSource);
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

		// OCC's ItemId
		public virtual SourceItem ItemId()
		{
			try
			{
				// Call the unmanaged code
				SourceItem ret = OpenCascade.Handle.Create(StepBasic_ExternallyDefinedItem_ItemId_2(handle)) as SourceItem;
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


		// OCC's SetItemId
		public virtual void SetItemId(SourceItem ItemId)
		{
			try
			{
				// Call the unmanaged code
				StepBasic_ExternallyDefinedItem_SetItemId_3(handle, ItemId);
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
		public virtual ExternalSource Source()
		{
			try
			{
				// Call the unmanaged code
				ExternalSource ret = OpenCascade.Handle.Create(StepBasic_ExternallyDefinedItem_Source_4(handle)) as ExternalSource;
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
		public virtual void SetSource(ExternalSource Source)
		{
			try
			{
				// Call the unmanaged code
				StepBasic_ExternallyDefinedItem_SetSource_5(handle, Source);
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
	} // Class ExternallyDefinedItem
} // Namespace StepBasic
