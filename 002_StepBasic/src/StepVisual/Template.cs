/*
 * Wraps a native object whose own code only creates it through OCasToDotNet.dll and keeps the
 * returned pointer; every other member is inherited from StepRepr.Representation.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;


namespace StepVisual
{
	using OpenCascade;
	#region Template
	
	[ClassId(2721)]
	[SuppressUnmanagedCodeSecurity()]
	public class Template
		: StepRepr.Representation
	{
		#region Methods
		[DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurity()]
		private static extern IntPtr StepVisual_Template_Create_0();
		#endregion

		#region Constructors
		internal Template(IntPtr h) :
			base(h)
		{
		}

		/// <summary>
		/// The handle is filled only after the native create call succeeds; native faults come back
		/// as OpenCascade.Exception.
		/// </summary>
		public Template()
			: base(IntPtr.Zero)
		{
			try
			{
				handle = StepVisual_Template_Create_0();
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
