/*
 * Wraps a native wire TShape: the public constructor makes the native object, and ShapeType
 * returns the native enum value directly. EmptyCopy returns a new native TShape wrapped through
 * OpenCascade.Handle.Create, and native faults are rethrown as OpenCascade.Exception.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace TopoDS
{
	[OpenCascade.ClassId(513)]
	[SuppressUnmanagedCodeSecurity]
	public class TWire : TopoDS.TShape
	{
		[DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall),SuppressUnmanagedCodeSecurity]
		static extern IntPtr TopoDS_TWire_Create_0 ();
		internal TWire(IntPtr h) : base(h)
		{}
		public TWire () : base(IntPtr.Zero) {
			try {
				this.handle = TopoDS_TWire_Create_0();
			}
			catch(System.Runtime.InteropServices.SEHException ) { 
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException ) { 
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		[DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall),SuppressUnmanagedCodeSecurity]
		static extern TopAbs.ShapeEnum TopoDS_TWire_ShapeType_1 (IntPtr _this);
		/// <summary>
		/// The TopAbs.ShapeEnum result is marshaled straight from the native return value, so no
		/// Handle.Create step is needed.
		/// </summary>
		public virtual TopAbs.ShapeEnum ShapeType() 
		{
			try {
				TopAbs.ShapeEnum ret = TopoDS_TWire_ShapeType_1(handle);
				return ret;
			}
			catch(System.Runtime.InteropServices.SEHException ) { 
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException ) { 
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		[DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall),SuppressUnmanagedCodeSecurity]
		static extern IntPtr TopoDS_TWire_EmptyCopy_2 (IntPtr _this);
		/// <summary>
		/// The result is typed as the base TopoDS.TShape, and the as cast gives null if the created
		/// wrapper is not a TShape.
		/// </summary>
		public virtual TopoDS.TShape EmptyCopy() 
		{
			try {
				TopoDS.TShape ret = OpenCascade.Handle.Create(TopoDS_TWire_EmptyCopy_2(handle)) as TopoDS.TShape;
				return ret;
			}
			catch(System.Runtime.InteropServices.SEHException ) { 
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException ) { 
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
	}
}
