/*
 * Wraps a native shape representation relationship with transformation, a
 * RepresentationRelationshipWithTransformation subtype that declares only constructors. The public
 * constructor creates the native object through OCasToDotNet.dll and keeps the pointer in the
 * inherited handle. The internal constructor adopts a pointer the caller already holds.
 */
using System;
using OpenCascade;

namespace StepRepr
{
	// AutoDoc:CASClass
	[System.Security.SuppressUnmanagedCodeSecurity]
	[ClassId(2405)]
	public class ShapeRepresentationRelationshipWithTransformation : RepresentationRelationshipWithTransformation
	{
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepRepr_ShapeRepresentationRelationshipWithTransformation_Create_0();

		internal ShapeRepresentationRelationshipWithTransformation(IntPtr h)
			: base(h)
		{
		}

		// AutoDoc:Constructor
		public ShapeRepresentationRelationshipWithTransformation()
			: base(System.IntPtr.Zero)
		{
			try
			{
				// The handle is IntPtr.Zero until this returns; a native fault throws
				// OpenCascade.Exception, so no wrapper without a native object escapes.
				handle = StepRepr_ShapeRepresentationRelationshipWithTransformation_Create_0();
			}
			catch (System.Runtime.InteropServices.SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
	} // ShapeRepresentationRelationshipWithTransformation
} // StepRepr
