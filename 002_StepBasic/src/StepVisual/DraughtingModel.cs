/*
 * Wraps a native object whose only member of its own is a creation call; the pointer it returns is
 * stored in the inherited handle, and all further behaviour comes from StepRepr.Representation.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;


namespace StepVisual
{
	using OpenCascade;
	#region DraughtingModel
	
	[ClassId(2671)]
	[SuppressUnmanagedCodeSecurity()]
	public class DraughtingModel
		: StepRepr.Representation
	{
		#region Methods
		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity()]
		private static extern IntPtr StepVisual_DraughtingModel_Create_0();
		#endregion

		#region Constructors
		internal DraughtingModel(IntPtr h) :
			base(h)
		{
		}

		/// <summary>
		/// The base is built with IntPtr.Zero and the handle is set afterwards; a native fault
		/// during creation surfaces as OpenCascade.Exception.
		/// </summary>
		public DraughtingModel()
			: base(IntPtr.Zero)
		{
			try
			{
				handle = StepVisual_DraughtingModel_Create_0();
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
		#endregion

		#region Operators

		#endregion

		#region Operators methods

		#endregion

		#region Methods

		#endregion

	}
	#endregion

}
