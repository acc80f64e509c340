/*
 * Wraps a native ratio measure-with-unit object and adds no members to MeasureWithUnit beyond two
 * constructors: the public one creates a fresh native instance through the import, the internal
 * one adopts an existing pointer.
 */
namespace StepBasic
{
	using System;
	using System.Runtime.InteropServices;
	using System.Security;
	using OpenCascade;

	[SuppressUnmanagedCodeSecurity]
	[ClassId(1987)]
	public class RatioMeasureWithUnit : MeasureWithUnit
	{
		// (construct)
		/// <summary>
		/// Empty constructor
		/// </summary>
		public RatioMeasureWithUnit() : base(IntPtr.Zero)
		{
			// Native faults during creation are rethrown as OpenCascade.Exception.
			try
			{
				handle = StepBasic_RatioMeasureWithUnit_Create_0();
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
		internal RatioMeasureWithUnit(IntPtr h) : base(h)
		{
		}
		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepBasic_RatioMeasureWithUnit_Create_0();
	} // end class RatioMeasureWithUnit
} // end namespace StepBasic
