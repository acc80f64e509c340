/*
 * Wraps a native one-dimensional array of material property representations whose bounds are given
 * when it is created. The constructor passes Low and Up to native code and keeps the returned
 * pointer in the inherited handle. Length, Lower and Upper read the size and bounds back, and
 * Array1 and ChangeArray1 return the underlying array as a managed wrapper. Every call forwards
 * the handle to OCasToDotNet.dll and rethrows native SEH faults and access violations as
 * OpenCascade.Exception, without keeping the original exception.
 */
using System;
using OpenCascade;

namespace StepRepr
{
	// AutoDoc:CASClass
	[ClassId(2351)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public class HArray1OfMaterialPropertyRepresentation : OpenCascade.Handle
	{
		/// <summary>
		/// No EntryPoint is set on any import here, so each method name must match its native
		/// export exactly.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepRepr_HArray1OfMaterialPropertyRepresentation_Create_0(Int32 Low, Int32 Up);

		/// <summary>
		/// Adopts an existing native pointer, and no array is allocated here.
		/// </summary>
		internal HArray1OfMaterialPropertyRepresentation(IntPtr h)
			: base(h)
		{
		}

		// AutoDoc:Constructor
		public HArray1OfMaterialPropertyRepresentation(Int32 Low, Int32 Up)
			: base(System.IntPtr.Zero)
		{
			// Low and Up go to native code unchecked here. OpenCascade arrays use inclusive
			// bounds, so Low 1 and Up 5 give five slots, indexed 1 through 5.
			try
			{
				handle = StepRepr_HArray1OfMaterialPropertyRepresentation_Create_0(Low, Up);
			}
			catch (System.Runtime.InteropServices.SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern Int32 StepRepr_HArray1OfMaterialPropertyRepresentation_Length_3(IntPtr handle);

		// AutoDoc:Method
		public virtual Int32 Length()
		{
			try
			{
				// Length comes from native code rather than being computed here; with inclusive
				// bounds it equals Upper minus Lower plus one, for example 5 − 1 + 1 = 5.
				Int32 result = StepRepr_HArray1OfMaterialPropertyRepresentation_Length_3(handle);
				return result;
			}
			catch (System.Runtime.InteropServices.SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern Int32 StepRepr_HArray1OfMaterialPropertyRepresentation_Lower_4(IntPtr handle);

		// AutoDoc:Method
		public virtual Int32 Lower()
		{
			try
			{
				// Loops over the array should run from Lower() to Upper() inclusive, not from zero
				// to Length() − 1, because the lower bound need not be zero.
				Int32 result = StepRepr_HArray1OfMaterialPropertyRepresentation_Lower_4(handle);
				return result;
			}
			catch (System.Runtime.InteropServices.SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern Int32 StepRepr_HArray1OfMaterialPropertyRepresentation_Upper_5(IntPtr handle);

		// AutoDoc:Method
		public virtual Int32 Upper()
		{
			try
			{
				Int32 result = StepRepr_HArray1OfMaterialPropertyRepresentation_Upper_5(handle);
				return result;
			}
			catch (System.Runtime.InteropServices.SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepRepr_HArray1OfMaterialPropertyRepresentation_Array1_9(IntPtr handle);

		// AutoDoc:Method
		public virtual StepRepr.Array1OfMaterialPropertyRepresentation Array1()
		{
			try
			{
				// The as cast gives null if the wrapper built from the returned pointer is not an
				// Array1OfMaterialPropertyRepresentation.
				StepRepr.Array1OfMaterialPropertyRepresentation result = OpenCascade.Handle.Create(StepRepr_HArray1OfMaterialPropertyRepresentation_Array1_9(handle)) as StepRepr.Array1OfMaterialPropertyRepresentation;
				return result;
			}
			catch (System.Runtime.InteropServices.SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepRepr_HArray1OfMaterialPropertyRepresentation_ChangeArray1_10(IntPtr handle);

		// AutoDoc:Method
		public virtual StepRepr.Array1OfMaterialPropertyRepresentation ChangeArray1()
		{
			try
			{
				// Takes the same path as Array1 and differs only in the native export it calls.
				StepRepr.Array1OfMaterialPropertyRepresentation result = OpenCascade.Handle.Create(StepRepr_HArray1OfMaterialPropertyRepresentation_ChangeArray1_10(handle)) as StepRepr.Array1OfMaterialPropertyRepresentation;
				return result;
			}
			catch (System.Runtime.InteropServices.SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
	} // HArray1OfMaterialPropertyRepresentation
} // StepRepr
