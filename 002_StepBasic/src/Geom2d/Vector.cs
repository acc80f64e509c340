using System;
using System.Runtime.InteropServices;


namespace Geom2d
{
[System.Security.SuppressUnmanagedCodeSecurity, OpenCascade.ClassId(68)]
	public class Vector : Geom2d.Geometry
	{
/// <summary>
///  Changes the direction of this vector.
/// </summary>
		[DllImport("OCasToDotNet.dll")]
		private static extern void Geom2d_Vector_Reverse_0(IntPtr handle);

/// <summary>
///  Creates an opposite vector with the same magnitude.
/// </summary>
		[DllImport("OCasToDotNet.dll")]
		private static extern IntPtr Geom2d_Vector_Reversed_1(IntPtr handle);

/// <summary>
///  Computes the angular value, in radians, between this vector and vector Other. The result is a value between - Pi and Pi
/// </summary>
		[DllImport("OCasToDotNet.dll")]
		private static extern double Geom2d_Vector_Angle_2(IntPtr handle, IntPtr Other);

/// <summary>
///  Computes the two double X and Y which are the cartesian coordinates of this vector.   X = Cos (S->AngleVectorInDegrees(V)) * V.Magnitude() Y = Sin (S->AngleVectorInDegrees(V)) * V.Magnitude()
/// </summary>
		[DllImport("OCasToDotNet.dll")]
		private static extern void Geom2d_Vector_Coord_3(IntPtr handle, out double X, out double Y);

/// <summary>
///  Computes magnitude of this vector.
/// </summary>
		[DllImport("OCasToDotNet.dll")]
		private static extern double Geom2d_Vector_Magnitude_4(IntPtr handle);

/// <summary>
///  Computes the square magnitude of this vector.
/// </summary>
		[DllImport("OCasToDotNet.dll")]
		private static extern double Geom2d_Vector_SquareMagnitude_5(IntPtr handle);

/// <summary>
///  Computes the X coordinate of this vector.
/// </summary>
		[DllImport("OCasToDotNet.dll")]
		private static extern double Geom2d_Vector_X_6(IntPtr handle);

/// <summary>
///  Computes the Y coordinate of this vector.
/// </summary>
		[DllImport("OCasToDotNet.dll")]
		private static extern double Geom2d_Vector_Y_7(IntPtr handle);

/// <summary>
///  Calculates the cross product between two vectors.   Crossed = V1.X() * V2.Y() - V1.Y() * V2.X()
/// </summary>
		[DllImport("OCasToDotNet.dll")]
		private static extern double Geom2d_Vector_Crossed_8(IntPtr handle, IntPtr Other);

/// <summary>
///  Calculates the scalar product.   Dot = V1.X() * V2.X() + V1.Y() * V2.Y()
/// </summary>
		[DllImport("OCasToDotNet.dll")]
		private static extern double Geom2d_Vector_Dot_9(IntPtr handle, IntPtr Other);

/// <summary>
///  Converts this vector to a vector with two coordinates.
/// </summary>
		[DllImport("OCasToDotNet.dll")]
		private static extern gp.Vec2d Geom2d_Vector_Vec2d_10(IntPtr handle);

		internal Vector(IntPtr h)
			:base(h)
		{
		}
/// <summary>
///  Changes the direction of this vector.
/// </summary>
		public virtual void Reverse()
		{
			try
			{
				Geom2d_Vector_Reverse_0(handle);
			}
			catch(System.Runtime.InteropServices.SEHException e)
			{
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException e)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

/// <summary>
///  Creates an opposite vector with the same magnitude.
/// </summary>
		public virtual Geom2d.Vector Reversed()
		{
			try
			{
				return OpenCascade.Handle.Create(Geom2d_Vector_Reversed_1(handle)) as Geom2d.Vector;
			}
			catch(System.Runtime.InteropServices.SEHException e)
			{
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException e)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

/// <summary>
///  Computes the angular value, in radians, between this vector and vector Other. The result is a value between - Pi and Pi
/// </summary>
		public virtual double Angle(Geom2d.Vector Other)
		{
			try
			{
				return Geom2d_Vector_Angle_2(handle, (IntPtr)(OpenCascade.Handle)Other);
			}
			catch(System.Runtime.InteropServices.SEHException e)
			{
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException e)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

/// <summary>
///  Computes the two double X and Y which are the cartesian coordinates of this vector.   X = Cos (S->AngleVectorInDegrees(V)) * V.Magnitude() Y = Sin (S->AngleVectorInDegrees(V)) * V.Magnitude()
/// </summary>
		public virtual void Coord(out double X, out double Y)
		{
			try
			{
				Geom2d_Vector_Coord_3(handle, out X, out Y);
			}
			catch(System.Runtime.InteropServices.SEHException e)
			{
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException e)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

/// <summary>
///  Computes magnitude of this vector.
/// </summary>
		public virtual double Magnitude()
		{
			try
			{
				return Geom2d_Vector_Magnitude_4(handle);
			}
			catch(System.Runtime.InteropServices.SEHException e)
			{
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException e)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

/// <summary>
///  Computes the square magnitude of this vector.
/// </summary>
		public virtual double SquareMagnitude()
		{
			try
			{
				return Geom2d_Vector_SquareMagnitude_5(handle);
			}
			catch(System.Runtime.InteropServices.SEHException e)
			{
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException e)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

/// <summary>
///  Computes the X coordinate of this vector.
/// </summary>
		public virtual double X()
		{
			try
			{
				return Geom2d_Vector_X_6(handle);
			}
			catch(System.Runtime.InteropServices.SEHException e)
			{
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException e)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

/// <summary>
///  Computes the Y coordinate of this vector.
/// </summary>
		public virtual double Y()
		{
			try
			{
				return Geom2d_Vector_Y_7(handle);
			}
			catch(System.Runtime.InteropServices.SEHException e)
			{
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException e)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

/// <summary>
///  Calculates the cross product between two vectors.   Crossed = V1.X() * V2.Y() - V1.Y() * V2.X()
/// </summary>
		public virtual double Crossed(Geom2d.Vector Other)
		{
			try
			{
				return Geom2d_Vector_Crossed_8(handle, (IntPtr)(OpenCascade.Handle)Other);
			}
			catch(System.Runtime.InteropServices.SEHException e)
			{
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException e)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

/// <summary>
///  Calculates the scalar product.   Dot = V1.X() * V2.X() + V1.Y() * V2.Y()
/// </summary>
		public virtual double Dot(Geom2d.Vector Other)
		{
			try
			{
				return Geom2d_Vector_Dot_9(handle, (IntPtr)(OpenCascade.Handle)Other);
			}
			catch(System.Runtime.InteropServices.SEHException e)
			{
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException e)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

/// <summary>
///  Converts this vector to a vector with two coordinates.
/// </summary>
		public virtual gp.Vec2d Vec2d()
		{
			try
			{
				return Geom2d_Vector_Vec2d_10(handle);
			}
			catch(System.Runtime.InteropServices.SEHException e)
			{
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException e)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

	}
}
