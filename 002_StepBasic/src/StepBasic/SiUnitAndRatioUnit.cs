/*
 * Wraps a native STEP unit that is both an SI unit and a ratio unit. After the public constructor
 * creates the native object, one Init overload sets the dimensions and the other sets the prefix
 * flag, prefix and unit name, while SetRatioUnit and RatioUnit store and read the ratio-unit part.
 * Every call forwards the handle to a stdcall export of OCasToDotNet.dll and turns native faults
 * into OpenCascade.Exception.
 */
namespace StepBasic
{
	using System;
	using System.Runtime.InteropServices;
	using System.Security;
	using OpenCascade;
	using StepBasic;

	[ClassId(1999)]
	[SuppressUnmanagedCodeSecurity]
	public class SiUnitAndRatioUnit : SiUnit
	{
		// (construct)
		/// <summary>
		/// Empty constructor
		/// </summary>
		public SiUnitAndRatioUnit() : base(IntPtr.Zero)
		{
			// handle stays IntPtr.Zero from the base call until the native Create returns; if
			// Create faults, the constructor throws and no usable wrapper is produced.
			try
			{
				handle = StepBasic_SiUnitAndRatioUnit_Create_0();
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

		// (methods)
		/// <summary>
		/// Set dimensions. Set cfield from Elementary,
		/// Clear Prefix, set Name to DIMENSIONLESS
		/// </summary>
		public virtual void Init(DimensionalExponents aDimensions)
		{
			try
			{
				// Only the dimensions pointer is passed; the prefix and name changes named in the
				// summary happen on the native side.
				StepBasic_SiUnitAndRatioUnit_Init_1(handle, (IntPtr)(Handle)aDimensions);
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

		/// <summary>
		/// Set all fields of SiUnit
		/// </summary>
		public virtual void Init(bool hasAprefix, SiPrefix aPrefix, SiUnitName aName)
		{
			try
			{
				// hasAprefix travels as a 4-byte Win32 BOOL and the two enums as 32-bit integers,
				// as the MarshalAs attributes on the import declare.
				StepBasic_SiUnitAndRatioUnit_Init_2(handle, hasAprefix, aPrefix, aName);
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

		/// <summary>
		/// Set cfield from aRatioUnit
		/// </summary>
		public virtual void SetRatioUnit(RatioUnit aRatioUnit)
		{
			try
			{
				// The ratio unit is passed down as a native pointer through the Handle conversion.
				StepBasic_SiUnitAndRatioUnit_SetRatioUnit_3(handle, (IntPtr)(Handle)aRatioUnit);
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

		/// <summary>
		/// Get cfield as RatioUnit, Clear Prefix, set Name to DIMENSIONLESS
		/// </summary>
		public virtual RatioUnit RatioUnit()
		{
			try
			{
				// The as cast yields null if the wrapper built from the returned pointer is not a
				// RatioUnit.
				RatioUnit __retval = Handle.Create(StepBasic_SiUnitAndRatioUnit_RatioUnit_4(handle)) as RatioUnit;
				return __retval;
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

		// (internals)
		internal SiUnitAndRatioUnit(IntPtr h) : base(h)
		{
		}
		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepBasic_SiUnitAndRatioUnit_Create_0();

		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		private static extern void StepBasic_SiUnitAndRatioUnit_Init_1(IntPtr handle, IntPtr aDimensions);

		/// <summary>
		/// UnmanagedType.Bool is a 4-byte BOOL and UnmanagedType.I4 a 32-bit integer, so the native
		/// enum values must match SiPrefix and SiUnitName numerically.
		/// </summary>
		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		private static extern void StepBasic_SiUnitAndRatioUnit_Init_2(IntPtr handle, [MarshalAs(UnmanagedType.Bool)] bool hasAprefix, [MarshalAs(UnmanagedType.I4)] SiPrefix aPrefix, [MarshalAs(UnmanagedType.I4)] SiUnitName aName);

		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		private static extern void StepBasic_SiUnitAndRatioUnit_SetRatioUnit_3(IntPtr handle, IntPtr aRatioUnit);

		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepBasic_SiUnitAndRatioUnit_RatioUnit_4(IntPtr handle);
	} // end class SiUnitAndRatioUnit
} // end namespace StepBasic
