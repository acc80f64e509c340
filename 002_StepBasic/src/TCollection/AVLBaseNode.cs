/*
 * Wraps a native AVLBaseNode object, derived from MMgt.TShared, that exposes only Count. The value
 * is read through OCasToDotNet.dll, and native faults are rethrown as OpenCascade.Exception.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace TCollection
{
	[OpenCascade.ClassId(381)]
	[SuppressUnmanagedCodeSecurityAttribute]
	public class AVLBaseNode : MMgt.TShared
	{
		[DllImport("OCasToDotNet.dll", EntryPoint="TCollection_AVLBaseNode_Count_7", CallingConvention = CallingConvention.StdCall)][SuppressUnmanagedCodeSecurityAttribute]
		private static extern int TCollection_AVLBaseNode_Count_7(IntPtr handle);

		
		
		
		/// <summary>
		/// There is no public constructor, so an instance can only be made around a native pointer
		/// that already exists.
		/// </summary>
		internal AVLBaseNode(IntPtr h) : base(h) {}


		public virtual int Count()
		{try {
			int ret_val = TCollection_AVLBaseNode_Count_7(this.handle);
			 return ret_val; }
		 catch(System.Runtime.InteropServices.SEHException) {throw new OpenCascade.Exception();}
		 catch(System.AccessViolationException) {throw new OpenCascade.Exception("Access violation in OpenCascade");}
		}

	}
}
