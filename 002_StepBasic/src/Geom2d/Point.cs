/*
 * Wraps a native 2D point of unspecified kind and gives read access to its coordinates plus
 * distance measures to another point. Each member forwards the handle to one export of
 * OCasToDotNet.dll and rethrows SEHException and AccessViolationException as
 * OpenCascade.Exception. There is no public constructor, so instances come only from code in this
 * assembly that wraps an existing native pointer. Subclasses such as CartesianPoint redeclare some
 * of these members without override, so a call through a Point-typed reference runs the export
 * declared here.
 */
namespace Geom2d {
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Security;
    [SuppressUnmanagedCodeSecurity()]
    [OpenCascade.ClassId(65)]
    public class Point : Geometry {
        /// <summary>
        /// The out doubles are written by native code through pointers to the caller's variables.
        /// </summary>
        [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity()]
        private static extern void Geom2d_Point_Coord_0 (System.IntPtr handle, out double  X, out double  Y);

        [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity()]
        private static extern gp.Pnt2d Geom2d_Point_Pnt2d_1 (System.IntPtr handle);

        [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity()]
        private static extern double Geom2d_Point_X_2 (System.IntPtr handle);

        [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity()]
        private static extern double Geom2d_Point_Y_3 (System.IntPtr handle);

        [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity()]
        private static extern double Geom2d_Point_Distance_4 (System.IntPtr handle, System.IntPtr Other);

        [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity()]
        private static extern double Geom2d_Point_SquareDistance_5 (System.IntPtr handle, System.IntPtr Other);

        /// <summary>
        /// The only constructor, and it is internal, so outside code cannot create a Point
        /// directly.
        /// </summary>
        internal Point(IntPtr h) : base(h) {}

        #region Methods (6) 

        public virtual void Coord (out double  X, out double  Y) {
            try {
                Geom2d_Point_Coord_0(this.handle, out X, out Y);
            } catch (SEHException) {
                throw new OpenCascade.Exception();
            } catch (AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual gp.Pnt2d Pnt2d () {
            try {
                gp.Pnt2d __ret = Geom2d_Point_Pnt2d_1(this.handle);
                return __ret;
            } catch (SEHException) {
                throw new OpenCascade.Exception();
            } catch (AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual double X () {
            try {
                double __ret = Geom2d_Point_X_2(this.handle);
                return __ret;
            } catch (SEHException) {
                throw new OpenCascade.Exception();
            } catch (AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual double Y () {
            try {
                double __ret = Geom2d_Point_Y_3(this.handle);
                return __ret;
            } catch (SEHException) {
                throw new OpenCascade.Exception();
            } catch (AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// The other point goes through OpenCascade.Handle to IntPtr, so the native side measures
        /// between the two native objects.
        /// </summary>
        public virtual double Distance (Geom2d.Point Other) {
            try {
                double __ret = Geom2d_Point_Distance_4(this.handle, (IntPtr)(OpenCascade.Handle)Other);
                return __ret;
            } catch (SEHException) {
                throw new OpenCascade.Exception();
            } catch (AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// For points (0,0) and (3,4), Distance gives 5 while SquareDistance gives 25. Compare
        /// SquareDistance against a squared limit when only ordering matters.
        /// </summary>
        public virtual double SquareDistance (Geom2d.Point Other) {
            try {
                double __ret = Geom2d_Point_SquareDistance_5(this.handle, (IntPtr)(OpenCascade.Handle)Other);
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
