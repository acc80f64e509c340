namespace StepBasic
{
	using System;
	using System.Runtime.InteropServices;
	using System.Security;
	
	/// <summary>
	/// Representation of STEP entity HArray1OfDerivedUnitElement
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[OpenCascade.ClassId(1875)]
	public class HArray1OfDerivedUnitElement: OpenCascade.Handle
	{
		[DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		// Constructor
		private static extern System.IntPtr StepBasic_HArray1OfDerivedUnitElement_Create_0(int Low, int Up);

		[DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		// Construtor
		private static extern System.IntPtr StepBasic_HArray1OfDerivedUnitElement_Create_1(int Low, int Up, System.IntPtr V);

		[DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		// OCC's Init
		private static extern void StepBasic_HArray1OfDerivedUnitElement_Init_2(System.IntPtr handle, System.IntPtr V);

		[DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		// OCC's Length
		private static extern int StepBasic_HArray1OfDerivedUnitElement_Length_3(System.IntPtr handle);

		[DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		// OCC's Lower
		private static extern int StepBasic_HArray1OfDerivedUnitElement_Lower_4(System.IntPtr handle);

		[DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		// OCC's Upper
		private static extern int StepBasic_HArray1OfDerivedUnitElement_Upper_5(System.IntPtr handle);

		[DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		// OCC's SetValue
		private static extern void StepBasic_HArray1OfDerivedUnitElement_SetValue_6(System.IntPtr handle, int Index, System.IntPtr Value);

		[DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		// OCC's Value
		private static extern System.IntPtr StepBasic_HArray1OfDerivedUnitElement_Value_7(System.IntPtr handle, int Index);

		[DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		// OCC's ChangeValue
		private static extern System.IntPtr StepBasic_HArray1OfDerivedUnitElement_ChangeValue_8(System.IntPtr handle, int Index);

		[DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		// OCC's Array1
		private static extern System.IntPtr StepBasic_HArray1OfDerivedUnitElement_Array1_9(System.IntPtr handle);

		[DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		// OCC's ChangeArray1
		private static extern System.IntPtr StepBasic_HArray1OfDerivedUnitElement_ChangeArray1_10(System.IntPtr handle);

		// Constructor
		internal HArray1OfDerivedUnitElement (System.IntPtr h): base(h)
		{
		}

		// Constructor with the bounds
		public HArray1OfDerivedUnitElement(int Low, int Up): base(System.IntPtr.Zero)
		{
			try
			{
				handle = StepBasic_HArray1OfDerivedUnitElement_Create_0(Low, Up);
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

		// Constructor with the Value
		public HArray1OfDerivedUnitElement(int Low, int Up, DerivedUnitElement V): base (System.IntPtr.Zero)
		{
			try
			{
				handle = StepBasic_HArray1OfDerivedUnitElement_Create_1(Low, Up, V);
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
		public virtual void Init(DerivedUnitElement V)
		{
			try
			{
				// Call the unmanaged code
				StepBasic_HArray1OfDerivedUnitElement_Init_2(handle, V);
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

		// OCC's Length
		public virtual int Length()
		{
			try
			{
				// Call the unmanaged code
				int ret = StepBasic_HArray1OfDerivedUnitElement_Length_3(handle);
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

		// OCC's Lower
		public virtual int Lower()
		{
			try
			{
				// Call the unmanaged code
				int ret = StepBasic_HArray1OfDerivedUnitElement_Lower_4(handle);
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

		// OCC's Upper
		public virtual int Upper()
		{
			try
			{
				// Call the unmanaged code
				int ret = StepBasic_HArray1OfDerivedUnitElement_Upper_5(handle);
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

		// OCC's SetValue
		public virtual void SetValue(int Index, DerivedUnitElement Value)
		{
			try
			{
				// Call the unmanaged code
				StepBasic_HArray1OfDerivedUnitElement_SetValue_6(handle, Index, Value);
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

		// OCC's Value
		public virtual DerivedUnitElement Value(int Index)
		{
			try
			{
				// Call the unmanaged code
				DerivedUnitElement ret = OpenCascade.Handle.Create(StepBasic_HArray1OfDerivedUnitElement_Value_7(handle, Index)) as DerivedUnitElement;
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

		// OCC's ChangeValue
		public virtual DerivedUnitElement ChangeValue(int Index)
		{
			try
			{
				// Call the unmanaged code
				DerivedUnitElement ret = OpenCascade.Handle.Create(StepBasic_HArray1OfDerivedUnitElement_ChangeValue_8(handle, Index)) as DerivedUnitElement;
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

		// OCC's Array1
		public virtual Array1OfDerivedUnitElement Array1()
		{
			try
			{
				// Call the unmanaged code
				Array1OfDerivedUnitElement ret = OpenCascade.Handle.Create(StepBasic_HArray1OfDerivedUnitElement_Array1_9(handle)) as Array1OfDerivedUnitElement;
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

		// OCC's ChangeArray1
		public virtual Array1OfDerivedUnitElement ChangeArray1()
		{
			try
			{
				// Call the unmanaged code
				Array1OfDerivedUnitElement ret = OpenCascade.Handle.Create(StepBasic_HArray1OfDerivedUnitElement_ChangeArray1_10(handle)) as Array1OfDerivedUnitElement;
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
	} // Class HArray1OfDerivedUnitElement
} // Namespace StepBasic
