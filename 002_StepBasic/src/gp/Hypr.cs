/*
 * Wraps a native hyperbola object held behind a pointer, forwarding each public constructor and
 * method through P/Invoke into the OCasToDotNet library. Each method passes the inherited handle
 * field as its first argument, so all calls act on the one native object that a public constructor
 * created or the internal constructor adopted. Setters and the Mirror, Rotate, Scale, Transform
 * and Translate methods return nothing and act through that handle. The getters return axes,
 * points, placements or numbers. The past-tense variants, the two conjugate-branch methods and
 * OtherBranch each receive a fresh native pointer and wrap it through OpenCascade.Handle.Create.
 * Every native call converts SEHException and AccessViolationException into OpenCascade.Exception,
 * so callers see one exception type for faults raised inside the native code.
 */
using System;
using OpenCascade;
using System.Runtime.InteropServices;
using System.Security;

namespace gp
{
	/// <summary>
	/// The class declares no fields of its own, so all hyperbola state lives in the native object
	/// the inherited handle points to. Two wrappers holding the same pointer therefore see each
	/// other's changes.
	/// </summary>
	[ClassId(192)]
	[SuppressUnmanagedCodeSecurity]
	public class Hypr : OpenCascade.Handle
	{
		#region Imports
		/// <summary>
		/// Each import binds by name to an export of OCasToDotNet, because no EntryPoint is given.
		/// The numeric suffixes keep overloads such as the three Mirror forms apart as distinct
		/// exports. A missing library or export raises DllNotFoundException or
		/// EntryPointNotFoundException, and neither is caught by the wrappers below.
		/// </summary>
		[DllImport("OCasToDotNet")]
		[SuppressUnmanagedCodeSecurity]
		private static extern System.IntPtr gp_Hypr_Create_0();

		/// <summary>
		/// Ax2 goes by ref, which is why the matching public constructor also demands ref. The
		/// radii are passed through with no managed range check.
		/// </summary>
		[DllImport("OCasToDotNet")]
		[SuppressUnmanagedCodeSecurity]
		private static extern System.IntPtr gp_Hypr_Create_1(ref Ax2 A2, double MajorRadius, double MinorRadius);

		[DllImport("OCasToDotNet")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void gp_Hypr_SetAxis_2(System.IntPtr handle, ref Ax1 A1);

		[DllImport("OCasToDotNet")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void gp_Hypr_SetLocation_3(System.IntPtr handle, ref Pnt P);

		[DllImport("OCasToDotNet")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void gp_Hypr_SetMajorRadius_4(System.IntPtr handle, double MajorRadius);

		[DllImport("OCasToDotNet")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void gp_Hypr_SetMinorRadius_5(System.IntPtr handle, double MinorRadius);

		[DllImport("OCasToDotNet")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void gp_Hypr_SetPosition_6(System.IntPtr handle, ref Ax2 A2);

		/// <summary>
		/// Geometric queries get Ax1, Pnt or Ax2 straight back as the native return value rather
		/// than as a pointer, so the wrappers hand the result back without calling Handle.Create.
		/// </summary>
		[DllImport("OCasToDotNet")]
		[SuppressUnmanagedCodeSecurity]
		private static extern Ax1 gp_Hypr_Asymptote1_7(System.IntPtr handle);

		[DllImport("OCasToDotNet")]
		[SuppressUnmanagedCodeSecurity]
		private static extern Ax1 gp_Hypr_Asymptote2_8(System.IntPtr handle);

		[DllImport("OCasToDotNet")]
		[SuppressUnmanagedCodeSecurity]
		private static extern Ax1 gp_Hypr_Axis_9(System.IntPtr handle);

		/// <summary>
		/// Returns a raw pointer to another native hyperbola. It is only usable from managed code
		/// after it has been passed to OpenCascade.Handle.Create.
		/// </summary>
		[DllImport("OCasToDotNet")]
		[SuppressUnmanagedCodeSecurity]
		private static extern System.IntPtr gp_Hypr_ConjugateBranch1_10(System.IntPtr handle);

		[DllImport("OCasToDotNet")]
		[SuppressUnmanagedCodeSecurity]
		private static extern System.IntPtr gp_Hypr_ConjugateBranch2_11(System.IntPtr handle);

		[DllImport("OCasToDotNet")]
		[SuppressUnmanagedCodeSecurity]
		private static extern Ax1 gp_Hypr_Directrix1_12(System.IntPtr handle);

		[DllImport("OCasToDotNet")]
		[SuppressUnmanagedCodeSecurity]
		private static extern Ax1 gp_Hypr_Directrix2_13(System.IntPtr handle);

		[DllImport("OCasToDotNet")]
		[SuppressUnmanagedCodeSecurity]
		private static extern double gp_Hypr_Eccentricity_14(System.IntPtr handle);

		[DllImport("OCasToDotNet")]
		[SuppressUnmanagedCodeSecurity]
		private static extern double gp_Hypr_Focal_15(System.IntPtr handle);

		[DllImport("OCasToDotNet")]
		[SuppressUnmanagedCodeSecurity]
		private static extern Pnt gp_Hypr_Focus1_16(System.IntPtr handle);

		[DllImport("OCasToDotNet")]
		[SuppressUnmanagedCodeSecurity]
		private static extern Pnt gp_Hypr_Focus2_17(System.IntPtr handle);

		[DllImport("OCasToDotNet")]
		[SuppressUnmanagedCodeSecurity]
		private static extern Pnt gp_Hypr_Location_18(System.IntPtr handle);

		[DllImport("OCasToDotNet")]
		[SuppressUnmanagedCodeSecurity]
		private static extern double gp_Hypr_MajorRadius_19(System.IntPtr handle);

		[DllImport("OCasToDotNet")]
		[SuppressUnmanagedCodeSecurity]
		private static extern double gp_Hypr_MinorRadius_20(System.IntPtr handle);

		[DllImport("OCasToDotNet")]
		[SuppressUnmanagedCodeSecurity]
		private static extern System.IntPtr gp_Hypr_OtherBranch_21(System.IntPtr handle);

		[DllImport("OCasToDotNet")]
		[SuppressUnmanagedCodeSecurity]
		private static extern double gp_Hypr_Parameter_22(System.IntPtr handle);

		[DllImport("OCasToDotNet")]
		[SuppressUnmanagedCodeSecurity]
		private static extern Ax2 gp_Hypr_Position_23(System.IntPtr handle);

		[DllImport("OCasToDotNet")]
		[SuppressUnmanagedCodeSecurity]
		private static extern Ax1 gp_Hypr_XAxis_24(System.IntPtr handle);

		[DllImport("OCasToDotNet")]
		[SuppressUnmanagedCodeSecurity]
		private static extern Ax1 gp_Hypr_YAxis_25(System.IntPtr handle);

		[DllImport("OCasToDotNet")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void gp_Hypr_Mirror_26(System.IntPtr handle, ref Pnt P);

		[DllImport("OCasToDotNet")]
		[SuppressUnmanagedCodeSecurity]
		private static extern System.IntPtr gp_Hypr_Mirrored_27(System.IntPtr handle, ref Pnt P);

		[DllImport("OCasToDotNet")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void gp_Hypr_Mirror_28(System.IntPtr handle, ref Ax1 A1);

		[DllImport("OCasToDotNet")]
		[SuppressUnmanagedCodeSecurity]
		private static extern System.IntPtr gp_Hypr_Mirrored_29(System.IntPtr handle, ref Ax1 A1);

		[DllImport("OCasToDotNet")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void gp_Hypr_Mirror_30(System.IntPtr handle, ref Ax2 A2);

		[DllImport("OCasToDotNet")]
		[SuppressUnmanagedCodeSecurity]
		private static extern System.IntPtr gp_Hypr_Mirrored_31(System.IntPtr handle, ref Ax2 A2);

		[DllImport("OCasToDotNet")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void gp_Hypr_Rotate_32(System.IntPtr handle, ref Ax1 A1, double Ang);

		[DllImport("OCasToDotNet")]
		[SuppressUnmanagedCodeSecurity]
		private static extern System.IntPtr gp_Hypr_Rotated_33(System.IntPtr handle, ref Ax1 A1, double Ang);

		[DllImport("OCasToDotNet")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void gp_Hypr_Scale_34(System.IntPtr handle, ref Pnt P, double S);

		[DllImport("OCasToDotNet")]
		[SuppressUnmanagedCodeSecurity]
		private static extern System.IntPtr gp_Hypr_Scaled_35(System.IntPtr handle, ref Pnt P, double S);

		/// <summary>
		/// Trsf crosses as a plain pointer rather than by ref, unlike the axis, point and vector
		/// arguments. For that reason the managed Trsf has to be reduced to its native pointer
		/// before this call.
		/// </summary>
		[DllImport("OCasToDotNet")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void gp_Hypr_Transform_36(System.IntPtr handle, System.IntPtr T);

		[DllImport("OCasToDotNet")]
		[SuppressUnmanagedCodeSecurity]
		private static extern System.IntPtr gp_Hypr_Transformed_37(System.IntPtr handle, System.IntPtr T);

		[DllImport("OCasToDotNet")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void gp_Hypr_Translate_38(System.IntPtr handle, ref Vec V);

		[DllImport("OCasToDotNet")]
		[SuppressUnmanagedCodeSecurity]
		private static extern System.IntPtr gp_Hypr_Translated_39(System.IntPtr handle, ref Vec V);

		[DllImport("OCasToDotNet")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void gp_Hypr_Translate_40(System.IntPtr handle, ref Pnt P1, ref Pnt P2);

		[DllImport("OCasToDotNet")]
		[SuppressUnmanagedCodeSecurity]
		private static extern System.IntPtr gp_Hypr_Translated_41(System.IntPtr handle, ref Pnt P1, ref Pnt P2);

		#endregion

		#region Constructors
		/// <summary>
		/// Adopts an existing native pointer without calling any create function. Being internal,
		/// only code in this assembly can wrap pointers this way, and it does not check that h is
		/// non-zero.
		/// </summary>
		internal Hypr(System.IntPtr h) : base( h ) { }

		/// <summary>
		/// The base starts with a zero pointer and only afterwards is handle set from the native
		/// create call. If that call throws, the constructor does not complete, so no object is
		/// handed back to the caller.
		/// </summary>
		public Hypr () : base( System.IntPtr.Zero )
		{
			try
			{
				// The pointer from the native create call is stored into the inherited handle
				// field that every other method reads.
				handle = gp_Hypr_Create_0();
			}
			catch(System.Runtime.InteropServices.SEHException)
			{
				// A native structured exception surfaces in .NET as SEHException. It is rethrown
				// as the library's own type without a message, and the original is not attached as
				// an inner exception.
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException)
			{
				// Access violations become an OpenCascade.Exception with a fixed message. The same
				// pair of catch blocks wraps every native call below, so these two translations
				// are the only exception mapping in the class.
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		/// <summary>
		/// Builds a hyperbola from a placement and two radii. A2 must be an assignable variable
		/// because it is passed by ref, so a property value or a temporary cannot be supplied
		/// directly.
		/// </summary>
		public Hypr (ref Ax2 A2, double MajorRadius, double MinorRadius) : base( System.IntPtr.Zero )
		{
			try
			{
				handle = gp_Hypr_Create_1(ref A2, MajorRadius, MinorRadius);
			}
			catch(System.Runtime.InteropServices.SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		#endregion

		#region Methods
		/// <summary>
		/// Setters act on the native object through handle and return nothing. Axes, points and
		/// placements returned earlier by the getters came back as separate marshalled values, so
		/// they are not refreshed by a later setter.
		/// </summary>
		public virtual void SetAxis (ref Ax1 A1)
		{
			try
			{
				gp_Hypr_SetAxis_2(handle, ref A1);
			}
			catch(System.Runtime.InteropServices.SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		public virtual void SetLocation (ref Pnt P)
		{
			try
			{
				gp_Hypr_SetLocation_3(handle, ref P);
			}
			catch(System.Runtime.InteropServices.SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		/// <summary>
		/// The new radius is forwarded as given. No managed check exists for sign or for its size
		/// relative to the other radius, so a rejected value shows up only if the native call
		/// raises an exception.
		/// </summary>
		public virtual void SetMajorRadius (double MajorRadius)
		{
			try
			{
				gp_Hypr_SetMajorRadius_4(handle, MajorRadius);
			}
			catch(System.Runtime.InteropServices.SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		public virtual void SetMinorRadius (double MinorRadius)
		{
			try
			{
				gp_Hypr_SetMinorRadius_5(handle, MinorRadius);
			}
			catch(System.Runtime.InteropServices.SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		public virtual void SetPosition (ref Ax2 A2)
		{
			try
			{
				gp_Hypr_SetPosition_6(handle, ref A2);
			}
			catch(System.Runtime.InteropServices.SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		/// <summary>
		/// Read-only queries all follow this shape. The value is fetched and returned inside the
		/// try, so a native fault during the fetch is still translated by the catch blocks.
		/// </summary>
		public virtual Ax1 Asymptote1 ()
		{
			try
			{
				Ax1 Return = gp_Hypr_Asymptote1_7(handle);
				return Return;
			}
			catch(System.Runtime.InteropServices.SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		public virtual Ax1 Asymptote2 ()
		{
			try
			{
				Ax1 Return = gp_Hypr_Asymptote2_8(handle);
				return Return;
			}
			catch(System.Runtime.InteropServices.SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		public virtual Ax1 Axis ()
		{
			try
			{
				Ax1 Return = gp_Hypr_Axis_9(handle);
				return Return;
			}
			catch(System.Runtime.InteropServices.SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		/// <summary>
		/// Obtains a new native pointer from the current one rather than reusing handle, so the
		/// result is a distinct wrapper object.
		/// </summary>
		public virtual gp.Hypr ConjugateBranch1 ()
		{
			try
			{
				// The as cast yields null instead of throwing when Create returns something other
				// than a gp.Hypr. Callers of this and every other method that wraps a new pointer
				// should be ready for a null result.
				gp.Hypr Return = OpenCascade.Handle.Create(gp_Hypr_ConjugateBranch1_10(handle)) as gp.Hypr;
				return Return;
			}
			catch(System.Runtime.InteropServices.SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		public virtual gp.Hypr ConjugateBranch2 ()
		{
			try
			{
				gp.Hypr Return = OpenCascade.Handle.Create(gp_Hypr_ConjugateBranch2_11(handle)) as gp.Hypr;
				return Return;
			}
			catch(System.Runtime.InteropServices.SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		public virtual Ax1 Directrix1 ()
		{
			try
			{
				Ax1 Return = gp_Hypr_Directrix1_12(handle);
				return Return;
			}
			catch(System.Runtime.InteropServices.SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		public virtual Ax1 Directrix2 ()
		{
			try
			{
				Ax1 Return = gp_Hypr_Directrix2_13(handle);
				return Return;
			}
			catch(System.Runtime.InteropServices.SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		/// <summary>
		/// Eccentricity, Focal and Parameter are read from the native object at each call. Nothing
		/// is cached in the wrapper, so the values reflect the latest setter or transformation
		/// calls.
		/// </summary>
		public virtual double Eccentricity ()
		{
			try
			{
				double Return = gp_Hypr_Eccentricity_14(handle);
				return Return;
			}
			catch(System.Runtime.InteropServices.SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		public virtual double Focal ()
		{
			try
			{
				double Return = gp_Hypr_Focal_15(handle);
				return Return;
			}
			catch(System.Runtime.InteropServices.SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		public virtual Pnt Focus1 ()
		{
			try
			{
				Pnt Return = gp_Hypr_Focus1_16(handle);
				return Return;
			}
			catch(System.Runtime.InteropServices.SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		public virtual Pnt Focus2 ()
		{
			try
			{
				Pnt Return = gp_Hypr_Focus2_17(handle);
				return Return;
			}
			catch(System.Runtime.InteropServices.SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		public virtual Pnt Location ()
		{
			try
			{
				Pnt Return = gp_Hypr_Location_18(handle);
				return Return;
			}
			catch(System.Runtime.InteropServices.SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		public virtual double MajorRadius ()
		{
			try
			{
				double Return = gp_Hypr_MajorRadius_19(handle);
				return Return;
			}
			catch(System.Runtime.InteropServices.SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		public virtual double MinorRadius ()
		{
			try
			{
				double Return = gp_Hypr_MinorRadius_20(handle);
				return Return;
			}
			catch(System.Runtime.InteropServices.SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		/// <summary>
		/// Like the conjugate-branch methods, this wraps a separate native pointer obtained from
		/// the current one, with the same possible null from the as cast.
		/// </summary>
		public virtual gp.Hypr OtherBranch ()
		{
			try
			{
				gp.Hypr Return = OpenCascade.Handle.Create(gp_Hypr_OtherBranch_21(handle)) as gp.Hypr;
				return Return;
			}
			catch(System.Runtime.InteropServices.SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		public virtual double Parameter ()
		{
			try
			{
				double Return = gp_Hypr_Parameter_22(handle);
				return Return;
			}
			catch(System.Runtime.InteropServices.SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		/// <summary>
		/// The Ax2 returned here is the same type that SetPosition and the second constructor take.
		/// A value read here can be stored in a variable and passed back to them by ref.
		/// </summary>
		public virtual Ax2 Position ()
		{
			try
			{
				Ax2 Return = gp_Hypr_Position_23(handle);
				return Return;
			}
			catch(System.Runtime.InteropServices.SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		public virtual Ax1 XAxis ()
		{
			try
			{
				Ax1 Return = gp_Hypr_XAxis_24(handle);
				return Return;
			}
			catch(System.Runtime.InteropServices.SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		public virtual Ax1 YAxis ()
		{
			try
			{
				Ax1 Return = gp_Hypr_YAxis_25(handle);
				return Return;
			}
			catch(System.Runtime.InteropServices.SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		/// <summary>
		/// The three Mirror overloads differ only in the reference passed: a point, an axis or a
		/// placement. Each maps to its own numbered export and returns nothing.
		/// </summary>
		public virtual void Mirror (ref Pnt P)
		{
			try
			{
				gp_Hypr_Mirror_26(handle, ref P);
			}
			catch(System.Runtime.InteropServices.SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		/// <summary>
		/// Mirrored wraps the pointer returned by the native side, whereas Mirror returns nothing.
		/// Use the Mirrored form when a separate result object is wanted.
		/// </summary>
		public virtual gp.Hypr Mirrored (ref Pnt P)
		{
			try
			{
				gp.Hypr Return = OpenCascade.Handle.Create(gp_Hypr_Mirrored_27(handle, ref P)) as gp.Hypr;
				return Return;
			}
			catch(System.Runtime.InteropServices.SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		public virtual void Mirror (ref Ax1 A1)
		{
			try
			{
				gp_Hypr_Mirror_28(handle, ref A1);
			}
			catch(System.Runtime.InteropServices.SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		public virtual gp.Hypr Mirrored (ref Ax1 A1)
		{
			try
			{
				gp.Hypr Return = OpenCascade.Handle.Create(gp_Hypr_Mirrored_29(handle, ref A1)) as gp.Hypr;
				return Return;
			}
			catch(System.Runtime.InteropServices.SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		public virtual void Mirror (ref Ax2 A2)
		{
			try
			{
				gp_Hypr_Mirror_30(handle, ref A2);
			}
			catch(System.Runtime.InteropServices.SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		public virtual gp.Hypr Mirrored (ref Ax2 A2)
		{
			try
			{
				gp.Hypr Return = OpenCascade.Handle.Create(gp_Hypr_Mirrored_31(handle, ref A2)) as gp.Hypr;
				return Return;
			}
			catch(System.Runtime.InteropServices.SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		/// <summary>
		/// Ang is forwarded unchanged. The wrapper applies no unit conversion or normalisation, so
		/// the value must already be in the form the native function expects.
		/// </summary>
		public virtual void Rotate (ref Ax1 A1, double Ang)
		{
			try
			{
				gp_Hypr_Rotate_32(handle, ref A1, Ang);
			}
			catch(System.Runtime.InteropServices.SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		public virtual gp.Hypr Rotated (ref Ax1 A1, double Ang)
		{
			try
			{
				gp.Hypr Return = OpenCascade.Handle.Create(gp_Hypr_Rotated_33(handle, ref A1, Ang)) as gp.Hypr;
				return Return;
			}
			catch(System.Runtime.InteropServices.SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		/// <summary>
		/// S is forwarded without a check, so a zero or negative factor reaches the native side
		/// exactly as given.
		/// </summary>
		public virtual void Scale (ref Pnt P, double S)
		{
			try
			{
				gp_Hypr_Scale_34(handle, ref P, S);
			}
			catch(System.Runtime.InteropServices.SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		public virtual gp.Hypr Scaled (ref Pnt P, double S)
		{
			try
			{
				gp.Hypr Return = OpenCascade.Handle.Create(gp_Hypr_Scaled_35(handle, ref P, S)) as gp.Hypr;
				return Return;
			}
			catch(System.Runtime.InteropServices.SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		/// <summary>
		/// This is the only method here that takes a reference-type argument by value instead of a
		/// ref argument.
		/// </summary>
		public virtual void Transform (Trsf T)
		{
			try
			{
				// T is cast to OpenCascade.Handle and then to IntPtr, so the native function
				// receives the pointer behind T rather than a managed reference.
				gp_Hypr_Transform_36(handle, (System.IntPtr)(OpenCascade.Handle)(T));
			}
			catch(System.Runtime.InteropServices.SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		/// <summary>
		/// T is converted the same way as in Transform. Here the native call returns a new pointer,
		/// which is wrapped with the null-on-mismatch behaviour of the as cast.
		/// </summary>
		public virtual gp.Hypr Transformed (Trsf T)
		{
			try
			{
				gp.Hypr Return = OpenCascade.Handle.Create(gp_Hypr_Transformed_37(handle, (System.IntPtr)(OpenCascade.Handle)(T))) as gp.Hypr;
				return Return;
			}
			catch(System.Runtime.InteropServices.SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		/// <summary>
		/// The two Translate overloads, one taking a vector and one taking two points, each bind to
		/// their own export. Both pass their arguments by ref and return nothing.
		/// </summary>
		public virtual void Translate (ref Vec V)
		{
			try
			{
				gp_Hypr_Translate_38(handle, ref V);
			}
			catch(System.Runtime.InteropServices.SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		public virtual gp.Hypr Translated (ref Vec V)
		{
			try
			{
				gp.Hypr Return = OpenCascade.Handle.Create(gp_Hypr_Translated_39(handle, ref V)) as gp.Hypr;
				return Return;
			}
			catch(System.Runtime.InteropServices.SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		/// <summary>
		/// P1 and P2 are both passed by ref, so each must be an assignable variable. The language
		/// allows the same variable to be given for both.
		/// </summary>
		public virtual void Translate (ref Pnt P1, ref Pnt P2)
		{
			try
			{
				gp_Hypr_Translate_40(handle, ref P1, ref P2);
			}
			catch(System.Runtime.InteropServices.SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		/// <summary>
		/// As with every past-tense variant, the returned wrapper holds a different pointer from
		/// handle, and a native fault is rethrown as OpenCascade.Exception.
		/// </summary>
		public virtual gp.Hypr Translated (ref Pnt P1, ref Pnt P2)
		{
			try
			{
				gp.Hypr Return = OpenCascade.Handle.Create(gp_Hypr_Translated_41(handle, ref P1, ref P2)) as gp.Hypr;
				return Return;
			}
			catch(System.Runtime.InteropServices.SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch(System.AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		#endregion
	}
}
