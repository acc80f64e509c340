/*
 * Wraps a native uncertainty measure-with-unit object, which adds a name and a description to the
 * value and unit of MeasureWithUnit. The public constructor creates the native instance; then the
 * two-argument Init sets value and unit only, or the four-argument Init sets all four at once, and
 * SetName or SetDescription can change the text fields later. Getters wrap the returned native
 * pointer through Handle.Create and narrow it with as, so a wrapper of another type reads as null.
 */
namespace StepBasic
{
	using System;
	using System.Runtime.InteropServices;
	using System.Security;
	using OpenCascade;

	[SuppressUnmanagedCodeSecurity]
	[ClassId(2012)]
	public class UncertaintyMeasureWithUnit : MeasureWithUnit
	{
		// (construct)
		/// <summary>
		/// Empty constructor
		/// </summary>
		public UncertaintyMeasureWithUnit() : base(IntPtr.Zero)
		{
			// Faults raised while the native object is created reach the caller as
			// OpenCascade.Exception.
			try
			{
				handle = StepBasic_UncertaintyMeasureWithUnit_Create_0();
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
		/// Initialise the fields of MeasureValueMember
		/// </summary>
		public virtual void Init(MeasureValueMember aValueComponent, Unit aUnitComponent)
		{
			try
			{
				// This overload passes only value and unit; name and description are not part of
				// the call, so they hold whatever the native object already has.
				StepBasic_UncertaintyMeasureWithUnit_Init_1(handle, (IntPtr)(Handle)aValueComponent, (IntPtr)(Handle)aUnitComponent);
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
		/// Initialise the fields of MeasureValueMember
		/// </summary>
		public virtual void Init(MeasureValueMember aValueComponent, Unit aUnitComponent, TCollection.HAsciiString aName, TCollection.HAsciiString aDescription)
		{
			try
			{
				// All four pointers go down in one call, in the order the Init_2 import declares;
				// since all are IntPtr, swapping aName and aDescription would compile and store
				// them crosswise.
				StepBasic_UncertaintyMeasureWithUnit_Init_2(handle, (IntPtr)(Handle)aValueComponent, (IntPtr)(Handle)aUnitComponent, (IntPtr)(Handle)aName, (IntPtr)(Handle)aDescription);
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
		/// Sets the name alone through its own export, without going through Init.
		/// </summary>
		public virtual void SetName(TCollection.HAsciiString aName)
		{
			try
			{
				StepBasic_UncertaintyMeasureWithUnit_SetName_3(handle, (IntPtr)(Handle)aName);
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
		/// Returns the name wrapped by Handle.Create; the as cast gives null when the wrapper is
		/// not an HAsciiString.
		/// </summary>
		public virtual TCollection.HAsciiString Name()
		{
			try
			{
				TCollection.HAsciiString __retval = Handle.Create(StepBasic_UncertaintyMeasureWithUnit_Name_4(handle)) as TCollection.HAsciiString;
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

		/// <summary>
		/// Sets the description alone, with the same pointer conversion as SetName.
		/// </summary>
		public virtual void SetDescription(TCollection.HAsciiString aDescription)
		{
			try
			{
				StepBasic_UncertaintyMeasureWithUnit_SetDescription_5(handle, (IntPtr)(Handle)aDescription);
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
		/// Reads the description the same way Name reads the name.
		/// </summary>
		public virtual TCollection.HAsciiString Description()
		{
			try
			{
				TCollection.HAsciiString __retval = Handle.Create(StepBasic_UncertaintyMeasureWithUnit_Description_6(handle)) as TCollection.HAsciiString;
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
		internal UncertaintyMeasureWithUnit(IntPtr h) : base(h)
		{
		}
		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepBasic_UncertaintyMeasureWithUnit_Create_0();

		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		private static extern void StepBasic_UncertaintyMeasureWithUnit_Init_1(IntPtr handle, IntPtr aValueComponent, IntPtr aUnitComponent);

		/// <summary>
		/// Parameter order matches the four-argument Init call; keep both in step when changing
		/// either.
		/// </summary>
		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		private static extern void StepBasic_UncertaintyMeasureWithUnit_Init_2(IntPtr handle, IntPtr aValueComponent, IntPtr aUnitComponent, IntPtr aName, IntPtr aDescription);

		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		private static extern void StepBasic_UncertaintyMeasureWithUnit_SetName_3(IntPtr handle, IntPtr aName);

		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepBasic_UncertaintyMeasureWithUnit_Name_4(IntPtr handle);

		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		private static extern void StepBasic_UncertaintyMeasureWithUnit_SetDescription_5(IntPtr handle, IntPtr aDescription);

		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepBasic_UncertaintyMeasureWithUnit_Description_6(IntPtr handle);
	} // end class UncertaintyMeasureWithUnit
} // end namespace StepBasic
