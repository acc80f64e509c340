/*
 * Exposes a natively allocated two-dimensional array to managed code, holding it through the
 * inherited handle pointer and forwarding each call to a flat export of OCasToDotNet.dll. The
 * public constructor allocates the native array from four bound arguments, the internal one adopts
 * an existing pointer, Destroy releases it, and the remaining methods query its lengths and
 * bounds. Every public member catches SEHException and AccessViolationException from the native
 * side and rethrows them as OpenCascade.Exception, so callers handle one exception type.
 */
namespace Extrema
{
	using System;
	using OpenCascade;

	[System.Security.SuppressUnmanagedCodeSecurity()]
	[OpenCascade.ClassId(1029)]
	public class Array2OfPOnSurf : OpenCascade.Handle
	{
		/// <summary>
		/// Each import binds to one exported function by its exact EntryPoint string, and the name
		/// is looked up at first call, so changing an EntryPoint raises EntryPointNotFoundException
		/// there; StdCall must match the export's calling convention.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint="Extrema_Array2OfPOnSurf_Create_0")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private static extern IntPtr Extrema_Array2OfPOnSurf_Create_0(System.Int32 R1, System.Int32 R2, System.Int32 C1, System.Int32 C2);

		/// <summary>
		/// The destroy export returns nothing, so the managed side learns of a failed release only
		/// through an exception.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint="Extrema_Array2OfPOnSurf_Destroy_4")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private static extern void Extrema_Array2OfPOnSurf_Destroy_4(IntPtr handle);

		/// <summary>
		/// The six query imports share one shape: the raw pointer goes in and a plain Int32 comes
		/// back, with no other marshalling.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint="Extrema_Array2OfPOnSurf_ColLength_6")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private static extern System.Int32 Extrema_Array2OfPOnSurf_ColLength_6(IntPtr handle);

		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint="Extrema_Array2OfPOnSurf_RowLength_7")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private static extern System.Int32 Extrema_Array2OfPOnSurf_RowLength_7(IntPtr handle);

		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint="Extrema_Array2OfPOnSurf_LowerCol_8")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private static extern System.Int32 Extrema_Array2OfPOnSurf_LowerCol_8(IntPtr handle);

		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint="Extrema_Array2OfPOnSurf_LowerRow_9")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private static extern System.Int32 Extrema_Array2OfPOnSurf_LowerRow_9(IntPtr handle);

		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint="Extrema_Array2OfPOnSurf_UpperCol_10")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private static extern System.Int32 Extrema_Array2OfPOnSurf_UpperCol_10(IntPtr handle);

		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint="Extrema_Array2OfPOnSurf_UpperRow_11")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private static extern System.Int32 Extrema_Array2OfPOnSurf_UpperRow_11(IntPtr handle);

		/// <summary>
		/// Passes an already existing native pointer to the base class as it is, allocating
		/// nothing.
		/// </summary>
		internal Array2OfPOnSurf(IntPtr h) : base(h)
		{
		}

		/// <summary>
		/// The base starts with a zero pointer and handle is set only after the native create call
		/// returns, so if create fails the rethrown exception aborts construction and no half-built
		/// wrapper is handed out.
		/// </summary>
		public Array2OfPOnSurf(System.Int32 R1, System.Int32 R2, System.Int32 C1, System.Int32 C2) : base(IntPtr.Zero)
		{
			try
			{
				// The bounds reach the native create in declared order R1, R2, C1, C2 with no
				// checks here, so any validation of them happens natively.
				handle = Extrema_Array2OfPOnSurf_Create_0(R1, R2, C1, C2);
			}
			catch(System.Runtime.InteropServices.SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch(AccessViolationException )
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		/// <summary>
		/// Releases the native array through the destroy export; no member of this class calls it
		/// automatically.
		/// </summary>
		public virtual void Destroy()
		{
			try
			{
				Extrema_Array2OfPOnSurf_Destroy_4(handle);
			}
			catch(System.Runtime.InteropServices.SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch(AccessViolationException )
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		public virtual System.Int32 ColLength()
		{
			try
			{
				// Every query crosses into native code on each call and nothing is cached, so
				// results reflect the native array's current state.
				System.Int32 __result = Extrema_Array2OfPOnSurf_ColLength_6(handle);
				return __result;
			}
			catch(System.Runtime.InteropServices.SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch(AccessViolationException )
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		public virtual System.Int32 RowLength()
		{
			try
			{
				System.Int32 __result = Extrema_Array2OfPOnSurf_RowLength_7(handle);
				return __result;
			}
			catch(System.Runtime.InteropServices.SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch(AccessViolationException )
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		/// <summary>
		/// Bounds are read from the native object, not from the constructor arguments, so arrays
		/// adopted through the internal constructor report their own bounds too.
		/// </summary>
		public virtual System.Int32 LowerCol()
		{
			try
			{
				System.Int32 __result = Extrema_Array2OfPOnSurf_LowerCol_8(handle);
				return __result;
			}
			catch(System.Runtime.InteropServices.SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch(AccessViolationException )
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		public virtual System.Int32 LowerRow()
		{
			try
			{
				System.Int32 __result = Extrema_Array2OfPOnSurf_LowerRow_9(handle);
				return __result;
			}
			catch(System.Runtime.InteropServices.SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch(AccessViolationException )
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		public virtual System.Int32 UpperCol()
		{
			try
			{
				System.Int32 __result = Extrema_Array2OfPOnSurf_UpperCol_10(handle);
				return __result;
			}
			catch(System.Runtime.InteropServices.SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch(AccessViolationException )
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		public virtual System.Int32 UpperRow()
		{
			try
			{
				System.Int32 __result = Extrema_Array2OfPOnSurf_UpperRow_11(handle);
				return __result;
			}
			catch(System.Runtime.InteropServices.SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch(AccessViolationException )
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
	}
}
