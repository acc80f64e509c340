/*
 * Wraps a native ComputeData object as a Handle: the public constructor creates one through the
 * native library and stores its pointer, turning native structured exceptions and access
 * violations into OpenCascade.Exception.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using OpenCascade;
namespace ChFiKPart
{
	[SuppressUnmanagedCodeSecurity, ClassId(1100)]
	 public class ComputeData: Handle
	{
		[DllImport("OCasToDotNet.dll", CallingConvention =  CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
		extern static IntPtr ChFiKPart_ComputeData_Create_4();
		/// <summary>
		/// Adopts an existing native pointer as-is, creating no new native object.
		/// </summary>
		internal ComputeData(IntPtr h): base(h)
		{
		}
		public ComputeData() : base(IntPtr.Zero)
		{
			try
			{
				handle = ChFiKPart_ComputeData_Create_4();
			}
			catch(SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch(AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
	}
}
