using System;
using System.Runtime.InteropServices;
using System.Security;
namespace gp_
{
	///<summary>The definition of a coordinate system in 2d space.This coordinate system is defined by <ul><li>its origin, called the "Location point" of the axis placement,</li> <li>its unit vector, called the "X Direction",</li> <li>a unit vector normal to the "X Direction", called the "Y Direction".</li></ul> This coordinate system can be right-handed or left-handed also called direct or indirect. See the example ax22d.cpp provided in the sample directory.</summary>
	[OpenCascade.ClassId(179)]
	[SuppressUnmanagedCodeSecurityAttribute()]
	public unsafe class Ax22d:OpenCascade.Handle
	{
		[DllImport("OCasToDotNet.dll",EntryPoint="gp_Ax22d_Create_0",CallingConvention=CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurityAttribute()]
		extern static IntPtr gp_Ax22d_Create_0();
		[DllImport("OCasToDotNet.dll",EntryPoint="gp_Ax22d_Create_1",CallingConvention=CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurityAttribute()]
		extern static IntPtr gp_Ax22d_Create_1(ref gp.Pnt2d P,ref gp.Dir2d Vx,ref gp.Dir2d Vy);
		[DllImport("OCasToDotNet.dll",EntryPoint="gp_Ax22d_Create_2",CallingConvention=CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurityAttribute()]
		extern static IntPtr gp_Ax22d_Create_2(ref gp.Pnt2d P,ref gp.Dir2d V,[MarshalAs(UnmanagedType.Bool)] bool Sense);
		[DllImport("OCasToDotNet.dll",EntryPoint="gp_Ax22d_Create_3",CallingConvention=CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurityAttribute()]
		extern static IntPtr gp_Ax22d_Create_3(ref gp.Ax2d A,[MarshalAs(UnmanagedType.Bool)] bool Sense);
		[DllImport("OCasToDotNet.dll",EntryPoint="gp_Ax22d_SetAxis_4",CallingConvention=CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurityAttribute()]
		extern static void gp_Ax22d_SetAxis_4(IntPtr handle,ref gp.Ax22d A1);
		[DllImport("OCasToDotNet.dll",EntryPoint="gp_Ax22d_SetXAxis_5",CallingConvention=CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurityAttribute()]
		extern static void gp_Ax22d_SetXAxis_5(IntPtr handle,ref gp.Ax2d A1);
		[DllImport("OCasToDotNet.dll",EntryPoint="gp_Ax22d_SetYAxis_6",CallingConvention=CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurityAttribute()]
		extern static void gp_Ax22d_SetYAxis_6(IntPtr handle,ref gp.Ax2d A1);
		[DllImport("OCasToDotNet.dll",EntryPoint="gp_Ax22d_SetLocation_7",CallingConvention=CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurityAttribute()]
		extern static void gp_Ax22d_SetLocation_7(IntPtr handle,ref gp.Pnt2d P);
		[DllImport("OCasToDotNet.dll",EntryPoint="gp_Ax22d_SetXDirection_8",CallingConvention=CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurityAttribute()]
		extern static void gp_Ax22d_SetXDirection_8(IntPtr handle,ref gp.Dir2d Vx);
		[DllImport("OCasToDotNet.dll",EntryPoint="gp_Ax22d_SetYDirection_9",CallingConvention=CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurityAttribute()]
		extern static void gp_Ax22d_SetYDirection_9(IntPtr handle,ref gp.Dir2d Vy);
		[DllImport("OCasToDotNet.dll",EntryPoint="gp_Ax22d_XAxis_10",CallingConvention=CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurityAttribute()]
		extern static gp.Ax2d gp_Ax22d_XAxis_10(IntPtr handle);
		[DllImport("OCasToDotNet.dll",EntryPoint="gp_Ax22d_YAxis_11",CallingConvention=CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurityAttribute()]
		extern static gp.Ax2d gp_Ax22d_YAxis_11(IntPtr handle);
		[DllImport("OCasToDotNet.dll",EntryPoint="gp_Ax22d_Location_12",CallingConvention=CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurityAttribute()]
		extern static gp.Pnt2d gp_Ax22d_Location_12(IntPtr handle);
		[DllImport("OCasToDotNet.dll",EntryPoint="gp_Ax22d_XDirection_13",CallingConvention=CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurityAttribute()]
		extern static gp.Dir2d gp_Ax22d_XDirection_13(IntPtr handle);
		[DllImport("OCasToDotNet.dll",EntryPoint="gp_Ax22d_YDirection_14",CallingConvention=CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurityAttribute()]
		extern static gp.Dir2d gp_Ax22d_YDirection_14(IntPtr handle);
		[DllImport("OCasToDotNet.dll",EntryPoint="gp_Ax22d_Mirror_15",CallingConvention=CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurityAttribute()]
		extern static void gp_Ax22d_Mirror_15(IntPtr handle,ref gp.Pnt2d P);
		[DllImport("OCasToDotNet.dll",EntryPoint="gp_Ax22d_Mirrored_16",CallingConvention=CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurityAttribute()]
		extern static gp.Ax22d gp_Ax22d_Mirrored_16(IntPtr handle,ref gp.Pnt2d P);
		[DllImport("OCasToDotNet.dll",EntryPoint="gp_Ax22d_Mirror_17",CallingConvention=CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurityAttribute()]
		extern static void gp_Ax22d_Mirror_17(IntPtr handle,ref gp.Ax2d A);
		[DllImport("OCasToDotNet.dll",EntryPoint="gp_Ax22d_Mirrored_18",CallingConvention=CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurityAttribute()]
		extern static gp.Ax22d gp_Ax22d_Mirrored_18(IntPtr handle,ref gp.Ax2d A);
		[DllImport("OCasToDotNet.dll",EntryPoint="gp_Ax22d_Rotate_19",CallingConvention=CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurityAttribute()]
		extern static void gp_Ax22d_Rotate_19(IntPtr handle,ref gp.Pnt2d P,double Ang);
		[DllImport("OCasToDotNet.dll",EntryPoint="gp_Ax22d_Rotated_20",CallingConvention=CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurityAttribute()]
		extern static gp.Ax22d gp_Ax22d_Rotated_20(IntPtr handle,ref gp.Pnt2d P,double Ang);
		[DllImport("OCasToDotNet.dll",EntryPoint="gp_Ax22d_Scale_21",CallingConvention=CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurityAttribute()]
		extern static void gp_Ax22d_Scale_21(IntPtr handle,ref gp.Pnt2d P,double S);
		[DllImport("OCasToDotNet.dll",EntryPoint="gp_Ax22d_Scaled_22",CallingConvention=CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurityAttribute()]
		extern static gp.Ax22d gp_Ax22d_Scaled_22(IntPtr handle,ref gp.Pnt2d P,double S);
		[DllImport("OCasToDotNet.dll",EntryPoint="gp_Ax22d_Transform_23",CallingConvention=CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurityAttribute()]
		extern static void gp_Ax22d_Transform_23(IntPtr handle,IntPtr T);
		[DllImport("OCasToDotNet.dll",EntryPoint="gp_Ax22d_Transformed_24",CallingConvention=CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurityAttribute()]
		extern static gp.Ax22d gp_Ax22d_Transformed_24(IntPtr handle,IntPtr T);
		[DllImport("OCasToDotNet.dll",EntryPoint="gp_Ax22d_Translate_25",CallingConvention=CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurityAttribute()]
		extern static void gp_Ax22d_Translate_25(IntPtr handle,ref gp.Vec2d V);
		[DllImport("OCasToDotNet.dll",EntryPoint="gp_Ax22d_Translated_26",CallingConvention=CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurityAttribute()]
		extern static gp.Ax22d gp_Ax22d_Translated_26(IntPtr handle,ref gp.Vec2d V);
		[DllImport("OCasToDotNet.dll",EntryPoint="gp_Ax22d_Translate_27",CallingConvention=CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurityAttribute()]
		extern static void gp_Ax22d_Translate_27(IntPtr handle,ref gp.Pnt2d P1,ref gp.Pnt2d P2);
		[DllImport("OCasToDotNet.dll",EntryPoint="gp_Ax22d_Translated_28",CallingConvention=CallingConvention.StdCall)]
		[SuppressUnmanagedCodeSecurityAttribute()]
		extern static gp.Ax22d gp_Ax22d_Translated_28(IntPtr handle,ref gp.Pnt2d P1,ref gp.Pnt2d P2);
		
		internal Ax22d(IntPtr h):base(h)
		{
		}
		
		///<summary>Creates an axis placement with the following default values: <ul><li>Location point (0.,0.), </li><li>'X Direction' (1.,0.),</li><li>'Y Direction' = X Direction rotated by Pi/2 radians.</li></ul></summary>
		public Ax22d():base(IntPtr.Zero)
		{
			
			try
			{
				handle=gp_Ax22d_Create_0();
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
		
		///<summary>P is the "Location point" of the coordinate system (the origin). <ul><li> Vx and Vy are the "X Direction" and the "Y Direction" of the coordinate system. This coordinate is right-handed if (Vx x Vy) >0. It is left-handed if not.</li><li> This constructor does not verify that the vectors Vx and Vy are normal, nor done the Vectors orientation of the Axis.</li></ul></summary>
		public Ax22d(ref gp.Pnt2d P,ref gp.Dir2d Vx,ref gp.Dir2d Vy):base(IntPtr.Zero)
		{
			
			try
			{
				handle=gp_Ax22d_Create_1(ref P,ref Vx,ref Vy);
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
		
		///<summary>Creates an axis placement with a "Location point" P and the unit vector V for "X Direction". Y Direction is then computed. A coordinate system is defined with P as the "Location" point (the origin) with V and Y Directions, where Y Direction is computed with the following properties: <ul><li>the cross product of the "X Direction" and the "Y Direction" is positive if Sense is true and negative if not. </li></ul></summary>
		public Ax22d(ref gp.Pnt2d P,ref gp.Dir2d V,bool Sense):base(IntPtr.Zero)
		{
			
			try
			{
				handle=gp_Ax22d_Create_2(ref P,ref V,Sense);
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
		
		///<summary>Creates an axis placement from the axis A (location and "X Direction"). The "Location" point and the "X Direction" of the axis placement are set with the location point and the direction of the axis A. The "Y Direction" is then computed with the following properties: <ul><li> the cross product of the "X Direction" and the "Y Direction" is positive if Sense is true and negative if not. </li></ul></summary>
		public Ax22d(ref gp.Ax2d A,bool Sense):base(IntPtr.Zero)
		{
			
			try
			{
				handle=gp_Ax22d_Create_3(ref A,Sense);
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
		
		///<summary>Assigns the values of the Axis A1 to this axis placement</summary>
		virtual public void SetAxis(ref gp.Ax22d A1)
		{
			
			try
			{
				gp_Ax22d_SetAxis_4(handle,ref A1);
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
		
		///<summary>Assigns the origin and the "X Direction" of the axis A1 to this axis placement</summary>
		virtual public void SetXAxis(ref gp.Ax2d A1)
		{
			
			try
			{
				gp_Ax22d_SetXAxis_5(handle,ref A1);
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
		
		///<summary>Assigns the origin and the "Y Direction" of the axis A1 to this axis placement</summary>
		virtual public void SetYAxis(ref gp.Ax2d A1)
		{
			
			try
			{
				gp_Ax22d_SetYAxis_6(handle,ref A1);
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
		
		///<summary>Changes the origin of the axis placement. Raises ConstructionError if the computed Y Direction is null.</summary>
		virtual public void SetLocation(ref gp.Pnt2d P)
		{
			
			try
			{
				gp_Ax22d_SetLocation_7(handle,ref P);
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
		
		///<summary>Modifies this coordinate system so that the "X Direction" is the vector Vx. Raises ConstructionError if the computed Y Direction is zero.</summary>
		virtual public void SetXDirection(ref gp.Dir2d Vx)
		{
			
			try
			{
				gp_Ax22d_SetXDirection_8(handle,ref Vx);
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
		
		///<summary>Modifies this coordinate system so that the "Y Direction" is the vector Vy. Raises ConstructionError if the computed Y Direction is zero.</summary>
		virtual public void SetYDirection(ref gp.Dir2d Vy)
		{
			
			try
			{
				gp_Ax22d_SetYDirection_9(handle,ref Vy);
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
		
		///<summary>Returns a copy of the "X Direction" of this axis placement.</summary>
		virtual public gp.Ax2d XAxis()
		{
			
			try
			{
				gp.Ax2d Result=gp_Ax22d_XAxis_10(handle);
				return Result;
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
		
		///<summary>Returns a copy of the "Y Direction" of this axis placement.</summary>
		virtual public gp.Ax2d YAxis()
		{
			
			try
			{
				gp.Ax2d Result=gp_Ax22d_YAxis_11(handle);
				return Result;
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
		
		///<summary>Returns the origin of this axis placement.</summary>
		virtual public gp.Pnt2d Location()
		{
			
			try
			{
				gp.Pnt2d Result=gp_Ax22d_Location_12(handle);
				return Result;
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
		
		///<summary>Returns the "X Direction" of this axis placement.</summary>
		virtual public gp.Dir2d XDirection()
		{
			
			try
			{
				gp.Dir2d Result=gp_Ax22d_XDirection_13(handle);
				return Result;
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
		
		///<summary>Returns the "Y Direction" of this axis placement.</summary>
		virtual public gp.Dir2d YDirection()
		{
			
			try
			{
				gp.Dir2d Result=gp_Ax22d_YDirection_14(handle);
				return Result;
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
		
		///<summary>Applies a symmetry with respect to the point P to this axis placement.</summary>
		virtual public void Mirror(ref gp.Pnt2d P)
		{
			
			try
			{
				gp_Ax22d_Mirror_15(handle,ref P);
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
		
		///<summary>Applies a symmetry with respect to the point P to this axis placement.</summary>
		virtual public gp.Ax22d Mirrored(ref gp.Pnt2d P)
		{
			
			try
			{
				gp.Ax22d Result=gp_Ax22d_Mirrored_16(handle,ref P);
				return Result;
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
		
		///<summary>Applies a symmetry with respect to the axis A to this axis placement.</summary>
		virtual public void Mirror(ref gp.Ax2d A)
		{
			
			try
			{
				gp_Ax22d_Mirror_17(handle,ref A);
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
		
		///<summary>Applies a symmetry with respect to the axis A to this axis placement.</summary>
		virtual public gp.Ax22d Mirrored(ref gp.Ax2d A)
		{
			
			try
			{
				gp.Ax22d Result=gp_Ax22d_Mirrored_18(handle,ref A);
				return Result;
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
		
		///<summary>Rotates this axis placement with an angle Ang (in radian). A positive angle means a rotation of this axis placement in the trigonometric sense.</summary>
		virtual public void Rotate(ref gp.Pnt2d P,double Ang)
		{
			
			try
			{
				gp_Ax22d_Rotate_19(handle,ref P,Ang);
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
		
		///<summary>Rotates this axis placement with an angle Ang (in radian). A positive angle means a rotation of this axis placement in the trigonometric sense.</summary>
		virtual public gp.Ax22d Rotated(ref gp.Pnt2d P,double Ang)
		{
			
			try
			{
				gp.Ax22d Result=gp_Ax22d_Rotated_20(handle,ref P,Ang);
				return Result;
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
		
		///<summary>Applies a scale transformation with scale factor S to this axis placement. Raises ConstructionError if S = 0.</summary>
		virtual public void Scale(ref gp.Pnt2d P,double S)
		{
			
			try
			{
				gp_Ax22d_Scale_21(handle,ref P,S);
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
		
		///<summary>Applies a scale transformation with scale factor S to this axis placement. Raises ConstructionError if S = 0.</summary>
		virtual public gp.Ax22d Scaled(ref gp.Pnt2d P,double S)
		{
			
			try
			{
				gp.Ax22d Result=gp_Ax22d_Scaled_22(handle,ref P,S);
				return Result;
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
		
		///<summary>Transforms an axis placement with a Trsf. alpha * pi + x if the initial repere is right handed. - alpha * pi + x if the initial repere is left handed.</summary>
		virtual public void Transform(gp.Trsf2d T)
		{
			
			try
			{
				gp_Ax22d_Transform_23(handle,(IntPtr)(OpenCascade.Handle)T);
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
		
		///<summary>Transforms an axis placement with a Trsf. alpha * pi + x if the initial repere is right handed. - alpha * pi + x if the initial repere is left handed.</summary>
		virtual public gp.Ax22d Transformed(gp.Trsf2d T)
		{
			
			try
			{
				gp.Ax22d Result=gp_Ax22d_Transformed_24(handle,(IntPtr)(OpenCascade.Handle)T);
				return Result;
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
		
		///<summary>Translates an axis placement in the direction of the vector V. The magnitude of the translation is the vector's magnitude.</summary>
		virtual public void Translate(ref gp.Vec2d V)
		{
			
			try
			{
				gp_Ax22d_Translate_25(handle,ref V);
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
		
		///<summary>Translates an axis placement in the direction of the vector V. The magnitude of the translation is the vector's magnitude.</summary>
		virtual public gp.Ax22d Translated(ref gp.Vec2d V)
		{
			
			try
			{
				gp.Ax22d Result=gp_Ax22d_Translated_26(handle,ref V);
				return Result;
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
		
		///<summary>Translates an axis placement from the point P1 to the point P2.</summary>
		virtual public void Translate(ref gp.Pnt2d P1,ref gp.Pnt2d P2)
		{
			
			try
			{
				gp_Ax22d_Translate_27(handle,ref P1,ref P2);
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
		
		///<summary>Translates an axis placement from the point P1 to the point P2.</summary>
		virtual public gp.Ax22d Translated(ref gp.Pnt2d P1,ref gp.Pnt2d P2)
		{
			
			try
			{
				gp.Ax22d Result=gp_Ax22d_Translated_28(handle,ref P1,ref P2);
				return Result;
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
