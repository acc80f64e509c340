/*
 * Builds native cone primitives from several sets of parameters and can create an empty lateral
 * face. Each public constructor starts the Revolution base with a zero pointer, then stores the
 * pointer from one of seven Create exports in OCasToDotNet.dll, chosen by the overload's parameter
 * list. Geometric values are not checked on the managed side, and native faults are rethrown as
 * OpenCascade.Exception.
 */
using System;
using System.Runtime.InteropServices;

namespace BRepPrim {
	
	[OpenCascade.ClassId(2745)]
	[System.Security.SuppressUnmanagedCodeSecurity()] public class Cone : Revolution {
		/// <summary>
		/// gp.Ax2 and gp.Pnt arguments go by ref, matching these export signatures, so callers must
		/// hold them in variables rather than pass temporaries.
		/// </summary>
		[DllImport("OCasToDotNet.dll")] [System.Security.SuppressUnmanagedCodeSecurity()] extern static IntPtr BRepPrim_Cone_Create_0(double Angle, ref gp.Ax2 Position, double Height, double Radius);
		[DllImport("OCasToDotNet.dll")] [System.Security.SuppressUnmanagedCodeSecurity()] extern static IntPtr BRepPrim_Cone_Create_1(double Angle);
		[DllImport("OCasToDotNet.dll")] [System.Security.SuppressUnmanagedCodeSecurity()] extern static IntPtr BRepPrim_Cone_Create_2(double Angle, ref gp.Pnt Apex);
		[DllImport("OCasToDotNet.dll")] [System.Security.SuppressUnmanagedCodeSecurity()] extern static IntPtr BRepPrim_Cone_Create_3(double Angle, ref gp.Ax2 Axes);
		[DllImport("OCasToDotNet.dll")] [System.Security.SuppressUnmanagedCodeSecurity()] extern static IntPtr BRepPrim_Cone_Create_4(double R1, double R2, double H);
		[DllImport("OCasToDotNet.dll")] [System.Security.SuppressUnmanagedCodeSecurity()] extern static IntPtr BRepPrim_Cone_Create_5(ref gp.Pnt Center, double R1, double R2, double H);
		[DllImport("OCasToDotNet.dll")] [System.Security.SuppressUnmanagedCodeSecurity()] extern static IntPtr BRepPrim_Cone_Create_6(ref gp.Ax2 Axes, double R1, double R2, double H);
		[DllImport("OCasToDotNet.dll")] [System.Security.SuppressUnmanagedCodeSecurity()] extern static IntPtr BRepPrim_Cone_MakeEmptyLateralFace_7(IntPtr handle);

		/// <summary>
		/// Adopts an existing native pointer; no native cone is created here.
		/// </summary>
		internal Cone(IntPtr h) : base(h) {
		}

		public Cone(double Angle, ref gp.Ax2 Position, double Height, double Radius) : base(IntPtr.Zero)
		{
			try {
				handle = BRepPrim_Cone_Create_0(Angle, ref Position, Height, Radius);
			}
			catch (System.Runtime.InteropServices.SEHException e) {
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException e) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		/// <summary>
		/// Create_1 receives only the angle, so the cone's placement is left entirely to the native
		/// side.
		/// </summary>
		public Cone(double Angle) : base(IntPtr.Zero)
		{
			try {
				handle = BRepPrim_Cone_Create_1(Angle);
			}
			catch (System.Runtime.InteropServices.SEHException e) {
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException e) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		public Cone(double Angle, ref gp.Pnt Apex) : base(IntPtr.Zero)
		{
			try {
				handle = BRepPrim_Cone_Create_2(Angle, ref Apex);
			}
			catch (System.Runtime.InteropServices.SEHException e) {
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException e) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		public Cone(double Angle, ref gp.Ax2 Axes) : base(IntPtr.Zero)
		{
			try {
				handle = BRepPrim_Cone_Create_3(Angle, ref Axes);
			}
			catch (System.Runtime.InteropServices.SEHException e) {
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException e) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		/// <summary>
		/// The two-radius overloads take no angle; with R1 = 2, R2 = 1 and H = 3 the three numbers
		/// go to Create_4 unchanged, in that order.
		/// </summary>
		public Cone(double R1, double R2, double H) : base(IntPtr.Zero)
		{
			try {
				handle = BRepPrim_Cone_Create_4(R1, R2, H);
			}
			catch (System.Runtime.InteropServices.SEHException e) {
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException e) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		/// <summary>
		/// The Center and Axes variants forward the same three numbers after the placement, to
		/// Create_5 and Create_6 respectively.
		/// </summary>
		public Cone(ref gp.Pnt Center, double R1, double R2, double H) : base(IntPtr.Zero)
		{
			try {
				handle = BRepPrim_Cone_Create_5(ref Center, R1, R2, H);
			}
			catch (System.Runtime.InteropServices.SEHException e) {
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException e) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		public Cone(ref gp.Ax2 Axes, double R1, double R2, double H) : base(IntPtr.Zero)
		{
			try {
				handle = BRepPrim_Cone_Create_6(ref Axes, R1, R2, H);
			}
			catch (System.Runtime.InteropServices.SEHException e) {
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException e) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		/// <summary>
		/// Returns the native face wrapped by OpenCascade.Handle.Create; the as cast gives null if
		/// that wrapper is not a TopoDS.Face.
		/// </summary>
		public virtual TopoDS.Face MakeEmptyLateralFace()
		{
			try {
				TopoDS.Face result = OpenCascade.Handle.Create(BRepPrim_Cone_MakeEmptyLateralFace_7(handle)) as TopoDS.Face;
				return result;
			}
			catch (System.Runtime.InteropServices.SEHException e) {
				// The new OpenCascade.Exception is built without the caught exception, so the
				// native error's details are not passed on.
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException e) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

	}
}
