/*
 * Wraps a native reference-shape object, which the constructors create either empty or from a
 * given shape. The other members read or replace its shape, or return its label and named shape,
 * by passing the stored handle to OCasToDotNet.dll. Returned pointers become managed wrappers
 * through OpenCascade.Handle.Create, and native faults are rethrown as OpenCascade.Exception.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace TNaming
{
	[OpenCascade.ClassId(1207)]
	[SuppressUnmanagedCodeSecurity]
	public class RefShape : OpenCascade.Handle
	{
		[DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall),SuppressUnmanagedCodeSecurity]
		static extern IntPtr TNaming_RefShape_Create_0 ();
		internal RefShape(IntPtr h) : base(h)
		{}
		/// <summary>
		/// Starts from IntPtr.Zero in the base and replaces it with the pointer from the
		/// parameterless native create call.
		/// </summary>
		public RefShape () : base(IntPtr.Zero) {
			try {
				this.handle = TNaming_RefShape_Create_0();
			}
			catch(System.Runtime.InteropServices.SEHException ) { 
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException ) { 
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		[DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall),SuppressUnmanagedCodeSecurity]
		static extern IntPtr TNaming_RefShape_Create_1 (IntPtr S);
		/// <summary>
		/// The shape wrapper is converted to an IntPtr for the native create call, and the managed
		/// TopoDS.Shape object itself is not kept in any field here.
		/// </summary>
		public RefShape (TopoDS.Shape S) : base(IntPtr.Zero) {
			try {
				this.handle = TNaming_RefShape_Create_1(S);
			}
			catch(System.Runtime.InteropServices.SEHException ) { 
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException ) { 
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		[DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall),SuppressUnmanagedCodeSecurity]
		static extern void TNaming_RefShape_Shape_2 (IntPtr _this, IntPtr S);
		/// <summary>
		/// The setter and getter share the name Shape and differ only in their argument; this
		/// overload returns nothing, and the getter below wraps the native result through
		/// Handle.Create.
		/// </summary>
		public virtual void Shape(TopoDS.Shape S) 
		{
			try {
				TNaming_RefShape_Shape_2(handle,S);
			}
			catch(System.Runtime.InteropServices.SEHException ) { 
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException ) { 
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		[DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall),SuppressUnmanagedCodeSecurity]
		static extern IntPtr TNaming_RefShape_Shape_5 (IntPtr _this);
		public virtual TopoDS.Shape Shape() 
		{
			try {
				TopoDS.Shape ret = OpenCascade.Handle.Create(TNaming_RefShape_Shape_5(handle)) as TopoDS.Shape;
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
		static extern IntPtr TNaming_RefShape_Label_6 (IntPtr _this);
		/// <summary>
		/// Label and NamedShape both pass only the handle; because their results are cast with as,
		/// a wrapper of another type comes back as null.
		/// </summary>
		public virtual TDF.Label Label() 
		{
			try {
				TDF.Label ret = OpenCascade.Handle.Create(TNaming_RefShape_Label_6(handle)) as TDF.Label;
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
		static extern IntPtr TNaming_RefShape_NamedShape_7 (IntPtr _this);
		public virtual TNaming.NamedShape NamedShape() 
		{
			try {
				TNaming.NamedShape ret = OpenCascade.Handle.Create(TNaming_RefShape_NamedShape_7(handle)) as TNaming.NamedShape;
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
