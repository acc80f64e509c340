/*
 * Wraps a native right angular wedge geometric item from OCasToDotNet.dll: a placement plus four
 * double values named X, Y, Z and Ltx. The parameterless constructor creates the native object. An
 * Init overload then sets either the name alone or the name, placement and all four values, and
 * each value also has its own setter and getter. The managed class holds no copies, so each getter
 * is a fresh native call on this.handle. Native access violations and SEH faults become
 * OpenCascade.Exception in every method.
 */
namespace StepShape
{
	using System;
	using global::System.Runtime.InteropServices;
	using global::System.Security;
	[OpenCascade.ClassId(2524)]
	[SuppressUnmanagedCodeSecurity()]
	public class RightAngularWedge : StepGeom.GeometricRepresentationItem
	{
		/// <summary>
		/// Doubles are blittable, so X, Y, Z and Ltx cross the boundary by value with no marshaling
		/// work. Only the name and position go through OpenCascade.Handle casts to become pointers.
		/// </summary>
		[DllImport("OCasToDotNet.dll", EntryPoint = "StepShape_RightAngularWedge_Create_0", CallingConvention = CallingConvention.StdCall)] [SuppressUnmanagedCodeSecurity()] static extern IntPtr StepShape_RightAngularWedge_Create_0 ();
		[DllImport("OCasToDotNet.dll", EntryPoint = "StepShape_RightAngularWedge_Init_1", CallingConvention = CallingConvention.StdCall)] [SuppressUnmanagedCodeSecurity()] static extern void StepShape_RightAngularWedge_Init_1 (IntPtr handle, IntPtr aName);
		[DllImport("OCasToDotNet.dll", EntryPoint = "StepShape_RightAngularWedge_Init_2", CallingConvention = CallingConvention.StdCall)] [SuppressUnmanagedCodeSecurity()] static extern void StepShape_RightAngularWedge_Init_2 (IntPtr handle, IntPtr aName, IntPtr aPosition, double aX, double aY, double aZ, double aLtx);
		[DllImport("OCasToDotNet.dll", EntryPoint = "StepShape_RightAngularWedge_SetPosition_3", CallingConvention = CallingConvention.StdCall)] [SuppressUnmanagedCodeSecurity()] static extern void StepShape_RightAngularWedge_SetPosition_3 (IntPtr handle, IntPtr aPosition);
		[DllImport("OCasToDotNet.dll", EntryPoint = "StepShape_RightAngularWedge_Position_4", CallingConvention = CallingConvention.StdCall)] [SuppressUnmanagedCodeSecurity()] static extern IntPtr StepShape_RightAngularWedge_Position_4 (IntPtr handle);
		[DllImport("OCasToDotNet.dll", EntryPoint = "StepShape_RightAngularWedge_SetX_5", CallingConvention = CallingConvention.StdCall)] [SuppressUnmanagedCodeSecurity()] static extern void StepShape_RightAngularWedge_SetX_5 (IntPtr handle, double aX);
		[DllImport("OCasToDotNet.dll", EntryPoint = "StepShape_RightAngularWedge_X_6", CallingConvention = CallingConvention.StdCall)] [SuppressUnmanagedCodeSecurity()] static extern double StepShape_RightAngularWedge_X_6 (IntPtr handle);
		[DllImport("OCasToDotNet.dll", EntryPoint = "StepShape_RightAngularWedge_SetY_7", CallingConvention = CallingConvention.StdCall)] [SuppressUnmanagedCodeSecurity()] static extern void StepShape_RightAngularWedge_SetY_7 (IntPtr handle, double aY);
		[DllImport("OCasToDotNet.dll", EntryPoint = "StepShape_RightAngularWedge_Y_8", CallingConvention = CallingConvention.StdCall)] [SuppressUnmanagedCodeSecurity()] static extern double StepShape_RightAngularWedge_Y_8 (IntPtr handle);
		[DllImport("OCasToDotNet.dll", EntryPoint = "StepShape_RightAngularWedge_SetZ_9", CallingConvention = CallingConvention.StdCall)] [SuppressUnmanagedCodeSecurity()] static extern void StepShape_RightAngularWedge_SetZ_9 (IntPtr handle, double aZ);
		[DllImport("OCasToDotNet.dll", EntryPoint = "StepShape_RightAngularWedge_Z_10", CallingConvention = CallingConvention.StdCall)] [SuppressUnmanagedCodeSecurity()] static extern double StepShape_RightAngularWedge_Z_10 (IntPtr handle);
		[DllImport("OCasToDotNet.dll", EntryPoint = "StepShape_RightAngularWedge_SetLtx_11", CallingConvention = CallingConvention.StdCall)] [SuppressUnmanagedCodeSecurity()] static extern void StepShape_RightAngularWedge_SetLtx_11 (IntPtr handle, double aLtx);
		[DllImport("OCasToDotNet.dll", EntryPoint = "StepShape_RightAngularWedge_Ltx_12", CallingConvention = CallingConvention.StdCall)] [SuppressUnmanagedCodeSecurity()] static extern double StepShape_RightAngularWedge_Ltx_12 (IntPtr handle);
		/// <summary>
		/// Wraps an already existing native pointer rather than creating a new object, and is
		/// limited to this assembly.
		/// </summary>
		internal RightAngularWedge (IntPtr h) : base ( h ) {}
		public RightAngularWedge () : base (IntPtr.Zero)
		{
			try {
				// Until this create call returns, the handle is the IntPtr.Zero passed to the
				// base.
				handle = StepShape_RightAngularWedge_Create_0 ();
			} catch (AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			} catch (SEHException) {
				throw new OpenCascade.Exception();
			}

		}

		/// <summary>
		/// Sends only the name, so this overload passes no position and none of the four numeric
		/// values.
		/// </summary>
		public virtual void Init (TCollection.HAsciiString aName)
		{
			try {
				 StepShape_RightAngularWedge_Init_1 ( this.handle, (IntPtr)(OpenCascade.Handle)aName );
			} catch (AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			} catch (SEHException) {
				throw new OpenCascade.Exception();
			}
		}

		/// <summary>
		/// Sends name and position as pointers and the four values as plain doubles in one call,
		/// with no range check here. For example, Init(name, pos, 10.0, 5.0, 8.0, 2.0) reaches
		/// native code with those four numbers unchanged.
		/// </summary>
		public virtual void Init (TCollection.HAsciiString aName, StepGeom.Axis2Placement3d aPosition, double aX, double aY, double aZ, double aLtx)
		{
			try {
				 StepShape_RightAngularWedge_Init_2 ( this.handle, (IntPtr)(OpenCascade.Handle)aName, (IntPtr)(OpenCascade.Handle)aPosition, aX, aY, aZ, aLtx );
			} catch (AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			} catch (SEHException) {
				throw new OpenCascade.Exception();
			}
		}

		public virtual void SetPosition (StepGeom.Axis2Placement3d aPosition)
		{
			try {
				 // Only the pointer of aPosition reaches native code, and the wrapper object is
				 // not retained.
				 StepShape_RightAngularWedge_SetPosition_3 ( this.handle, (IntPtr)(OpenCascade.Handle)aPosition );
			} catch (AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			} catch (SEHException) {
				throw new OpenCascade.Exception();
			}
		}

		public virtual StepGeom.Axis2Placement3d Position ()
		{
			try {
				// The as cast gives null, not an exception, when the wrapper built from the
				// pointer is not an Axis2Placement3d.
				return OpenCascade.Handle.Create ( StepShape_RightAngularWedge_Position_4 ( this.handle ) ) as StepGeom.Axis2Placement3d;
			} catch (AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			} catch (SEHException) {
				throw new OpenCascade.Exception();
			}
		}

		public virtual void SetX (double aX)
		{
			try {
				 // The value goes to native code as given, whether it is zero, negative, NaN or
				 // infinity, because this wrapper validates nothing.
				 StepShape_RightAngularWedge_SetX_5 ( this.handle, aX );
			} catch (AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			} catch (SEHException) {
				throw new OpenCascade.Exception();
			}
		}

		public virtual double X ()
		{
			try {
				// No cached copy exists, so each read is a native call. A value changed through
				// another wrapper of the same native object is not hidden by stale managed state.
				return  StepShape_RightAngularWedge_X_6 ( this.handle );
			} catch (AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			} catch (SEHException) {
				throw new OpenCascade.Exception();
			}
		}

		public virtual void SetY (double aY)
		{
			try {
				 // Passes the value straight through like SetX, and sets it independently of X, Z
				 // and Ltx.
				 StepShape_RightAngularWedge_SetY_7 ( this.handle, aY );
			} catch (AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			} catch (SEHException) {
				throw new OpenCascade.Exception();
			}
		}

		public virtual double Y ()
		{
			try {
				// A failure inside the native call arrives as OpenCascade.Exception, never as a
				// default value of 0.
				return  StepShape_RightAngularWedge_Y_8 ( this.handle );
			} catch (AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			} catch (SEHException) {
				throw new OpenCascade.Exception();
			}
		}

		public virtual void SetZ (double aZ)
		{
			try {
				 // Sets Z alone; the wrapper checks no relation between Z and the other three
				 // values.
				 StepShape_RightAngularWedge_SetZ_9 ( this.handle, aZ );
			} catch (AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			} catch (SEHException) {
				throw new OpenCascade.Exception();
			}
		}

		public virtual double Z ()
		{
			try {
				// Returns the double exactly as the native function gives it, with no conversion
				// in this wrapper.
				return  StepShape_RightAngularWedge_Z_10 ( this.handle );
			} catch (AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			} catch (SEHException) {
				throw new OpenCascade.Exception();
			}
		}

		public virtual void SetLtx (double aLtx)
		{
			try {
				 // Ltx is set independently of X, Y and Z, and this wrapper enforces no relation
				 // among the four values.
				 StepShape_RightAngularWedge_SetLtx_11 ( this.handle, aLtx );
			} catch (AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			} catch (SEHException) {
				throw new OpenCascade.Exception();
			}
		}

		public virtual double Ltx ()
		{
			try {
				// Like the other getters, this makes a native call each time and turns native
				// faults into OpenCascade.Exception.
				return  StepShape_RightAngularWedge_Ltx_12 ( this.handle );
			} catch (AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			} catch (SEHException) {
				throw new OpenCascade.Exception();
			}
		}
	}

}
