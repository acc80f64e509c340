/*
 * Wraps a native StepShape AdvancedBrepShapeRepresentation: the public constructor asks
 * OCasToDotNet for a new instance and stores its pointer, the internal one adopts an existing
 * pointer, and every other member comes from ShapeRepresentation. Native faults become
 * OpenCascade.Exception.
 */
using System;
using System.Security;
using System.Runtime.InteropServices;
using OpenCascade;
namespace StepShape {
		[OpenCascade.ClassId(2451)]
	[SuppressUnmanagedCodeSecurity]
		public class AdvancedBrepShapeRepresentation : ShapeRepresentation { 
		#region DllImport
		[DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall)]
				[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepShape_AdvancedBrepShapeRepresentation_Create_0();
		#endregion

		internal AdvancedBrepShapeRepresentation(IntPtr h):base(h){}
		public		AdvancedBrepShapeRepresentation():base(IntPtr.Zero){
			try {
				handle = StepShape_AdvancedBrepShapeRepresentation_Create_0();
			}catch(SEHException){
				throw new OpenCascade.Exception();			}catch(AccessViolationException){
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
	}
}
