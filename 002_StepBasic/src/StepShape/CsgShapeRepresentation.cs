/*
 * Wraps a native StepShape CsgShapeRepresentation: the public constructor gets a fresh native
 * instance from OCasToDotNet, the internal one adopts a pointer that is already held, and all
 * other members come from ShapeRepresentation. Native faults are rethrown as
 * OpenCascade.Exception.
 */
using System;
using System.Security;
using System.Runtime.InteropServices;
using OpenCascade;
namespace StepShape {
		[OpenCascade.ClassId(2470)]
	[SuppressUnmanagedCodeSecurity]
		public class CsgShapeRepresentation : ShapeRepresentation { 
		#region DllImport
		[DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
				[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepShape_CsgShapeRepresentation_Create_0();
		#endregion

		internal CsgShapeRepresentation(IntPtr h):base(h){}
		public		CsgShapeRepresentation():base(IntPtr.Zero){
			try {
				handle = StepShape_CsgShapeRepresentation_Create_0();
			}catch(SEHException){
				throw new OpenCascade.Exception();			}catch(AccessViolationException){
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
	}
}
