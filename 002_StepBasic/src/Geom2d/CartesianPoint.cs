/*
 * Wraps a native 2D point with explicit coordinates, stored in OCasToDotNet.dll. It can be built
 * from a gp.Pnt2d struct or from two doubles. It can be read whole, per coordinate or as two out
 * values, and changed the same ways. Every member passes this wrapper's handle as the first
 * argument to one native export and rethrows SEHException and AccessViolationException as
 * OpenCascade.Exception. The class derives from Point and repeats Point's Coord, Pnt2d, X and Y
 * with identical signatures but without override. These therefore hide Point's members, and which
 * native export runs depends on the compile-time type of the reference.
 */
namespace Geom2d {
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Security;
    /// <summary>
    /// The class-level SuppressUnmanagedCodeSecurity removes the unmanaged-code permission stack
    /// walk for every native call made through this type.
    /// </summary>
    [SuppressUnmanagedCodeSecurity()]
    [OpenCascade.ClassId(54)]
    public class CartesianPoint : Geom2d.Point {
        /// <summary>
        /// The ref hands native code a pointer to the caller's Pnt2d variable, so the argument must
        /// be a variable, not a literal expression.
        /// </summary>
        [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity()]
        private static extern System.IntPtr Geom2d_CartesianPoint_Create_0 (ref gp.Pnt2d P);

        [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity()]
        private static extern System.IntPtr Geom2d_CartesianPoint_Create_1 (double X, double Y);

        [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity()]
        private static extern void Geom2d_CartesianPoint_SetCoord_2 (System.IntPtr handle, double X, double Y);

        [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity()]
        private static extern void Geom2d_CartesianPoint_SetPnt2d_3 (System.IntPtr handle, ref gp.Pnt2d P);

        [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity()]
        private static extern void Geom2d_CartesianPoint_SetX_4 (System.IntPtr handle, double X);

        [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity()]
        private static extern void Geom2d_CartesianPoint_SetY_5 (System.IntPtr handle, double Y);

        /// <summary>
        /// The two out parameters are filled by the native side through pointers to the caller's
        /// doubles.
        /// </summary>
        [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity()]
        private static extern void Geom2d_CartesianPoint_Coord_6 (System.IntPtr handle, out double  X, out double  Y);

        /// <summary>
        /// The Pnt2d struct is returned by value, so its managed layout must match the native one.
        /// </summary>
        [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity()]
        private static extern gp.Pnt2d Geom2d_CartesianPoint_Pnt2d_7 (System.IntPtr handle);

        [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity()]
        private static extern double Geom2d_CartesianPoint_X_8 (System.IntPtr handle);

        [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity()]
        private static extern double Geom2d_CartesianPoint_Y_9 (System.IntPtr handle);

        [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity()]
        private static extern void Geom2d_CartesianPoint_Transform_10 (System.IntPtr handle, System.IntPtr T);

        [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity()]
        private static extern System.IntPtr Geom2d_CartesianPoint_Copy_11 (System.IntPtr handle);

        /// <summary>
        /// Wraps an existing native pointer without creating anything; used for pointers handed
        /// back by native calls.
        /// </summary>
        internal CartesianPoint(IntPtr h) : base(h) {}

        #region Constructors (2) 

        /// <summary>
        /// The base starts at IntPtr.Zero, and handle is set only once the native Create returns,
        /// so a failed Create leaves no usable wrapper.
        /// </summary>
        public CartesianPoint (ref gp.Pnt2d P) : base(IntPtr.Zero) {
            try {
                this.handle = Geom2d_CartesianPoint_Create_0(ref P);
            } catch (SEHException) {
                // SEHException from native code is rethrown as the library's exception type, and
                // the caught exception is not attached to it.
                throw new OpenCascade.Exception();
            } catch (AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Builds the point straight from two numbers, for example (3.0, 4.0), with no Pnt2d struct
        /// in between.
        /// </summary>
        public CartesianPoint (double X, double Y) : base(IntPtr.Zero) {
            try {
                this.handle = Geom2d_CartesianPoint_Create_1(X, Y);
            } catch (SEHException) {
                throw new OpenCascade.Exception();
            } catch (AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        #endregion Constructors 

        #region Methods (11) 

        /// <summary>
        /// Sets both coordinates in one native call; SetX and SetY each change one coordinate and
        /// keep the other.
        /// </summary>
        public virtual void SetCoord (double X, double Y) {
            try {
                Geom2d_CartesianPoint_SetCoord_2(this.handle, X, Y);
            } catch (SEHException) {
                throw new OpenCascade.Exception();
            } catch (AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Replaces the coordinates from a Pnt2d struct passed by reference.
        /// </summary>
        public virtual void SetPnt2d (ref gp.Pnt2d P) {
            try {
                Geom2d_CartesianPoint_SetPnt2d_3(this.handle, ref P);
            } catch (SEHException) {
                throw new OpenCascade.Exception();
            } catch (AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual void SetX (double X) {
            try {
                Geom2d_CartesianPoint_SetX_4(this.handle, X);
            } catch (SEHException) {
                throw new OpenCascade.Exception();
            } catch (AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual void SetY (double Y) {
            try {
                Geom2d_CartesianPoint_SetY_5(this.handle, Y);
            } catch (SEHException) {
                throw new OpenCascade.Exception();
            } catch (AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Hides Point.Coord: a call through a CartesianPoint-typed reference reaches this export,
        /// but through a Point-typed reference it reaches Point's export.
        /// </summary>
        public virtual void Coord (out double  X, out double  Y) {
            try {
                Geom2d_CartesianPoint_Coord_6(this.handle, out X, out Y);
            } catch (SEHException) {
                throw new OpenCascade.Exception();
            } catch (AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Returns a struct copy; editing it does not move the native point, so write it back with
        /// SetPnt2d.
        /// </summary>
        public virtual gp.Pnt2d Pnt2d () {
            try {
                gp.Pnt2d __ret = Geom2d_CartesianPoint_Pnt2d_7(this.handle);
                return __ret;
            } catch (SEHException) {
                throw new OpenCascade.Exception();
            } catch (AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// X and Y each make a separate native call; Coord or Pnt2d read both values in one call.
        /// </summary>
        public virtual double X () {
            try {
                double __ret = Geom2d_CartesianPoint_X_8(this.handle);
                return __ret;
            } catch (SEHException) {
                throw new OpenCascade.Exception();
            } catch (AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual double Y () {
            try {
                double __ret = Geom2d_CartesianPoint_Y_9(this.handle);
                return __ret;
            } catch (SEHException) {
                throw new OpenCascade.Exception();
            } catch (AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual void Transform (gp.Trsf2d T) {
            try {
                // The transformation is a handle-based wrapper, so its native pointer is passed,
                // and the point is changed in place.
                Geom2d_CartesianPoint_Transform_10(this.handle, (IntPtr)(OpenCascade.Handle)T);
            } catch (SEHException) {
                throw new OpenCascade.Exception();
            } catch (AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual Geom2d.CartesianPoint Copy () {
            try {
                // The as cast returns null instead of throwing if the wrapper built by
                // OpenCascade.Handle.Create is not a CartesianPoint.
                Geom2d.CartesianPoint __ret = OpenCascade.Handle.Create(Geom2d_CartesianPoint_Copy_11(this.handle)) as Geom2d.CartesianPoint;
                return __ret;
            } catch (SEHException) {
                throw new OpenCascade.Exception();
            } catch (AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        #endregion Methods 
    }
}
