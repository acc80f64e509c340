/*
 * Wraps a native 2D axis placement (a location point plus a direction) held by OCasToDotNet.dll.
 * Each public member forwards to one native export, passing this wrapper's handle first.
 * Constructors start the base with a zero pointer and then store the pointer returned by a native
 * Create call. Point, direction and axis values cross as structs, either by reference or returned
 * by value. Transformations and other placements cross as handle pointers, and new native objects
 * come back as pointers that are turned into wrappers. Every member rethrows SEHException and
 * AccessViolationException as OpenCascade.Exception, so callers handle a single exception type.
 */
namespace Geom2d {
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Security;
    /// <summary>
    /// SuppressUnmanagedCodeSecurity tells the runtime to skip the unmanaged-code permission stack
    /// walk on each native call, which matters because every member here is a thin native call.
    /// </summary>
    [SuppressUnmanagedCodeSecurity()]
    [OpenCascade.ClassId(50)]
    public class AxisPlacement : Geom2d.Geometry {
        /// <summary>
        /// Each import binds a private static method to the export with exactly this name, using
        /// stdcall. The C# parameter types and their order must match the native signature, because
        /// a mismatch is not caught at compile time and instead garbles arguments or the stack.
        /// </summary>
        [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity()]
        private static extern System.IntPtr Geom2d_AxisPlacement_Create_0 (ref gp.Ax2d A);

        [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity()]
        private static extern System.IntPtr Geom2d_AxisPlacement_Create_1 (ref gp.Pnt2d P, ref gp.Dir2d V);

        [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity()]
        private static extern void Geom2d_AxisPlacement_Reverse_2 (System.IntPtr handle);

        [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity()]
        private static extern System.IntPtr Geom2d_AxisPlacement_Reversed_3 (System.IntPtr handle);

        [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity()]
        private static extern void Geom2d_AxisPlacement_SetAxis_4 (System.IntPtr handle, ref gp.Ax2d A);

        [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity()]
        private static extern void Geom2d_AxisPlacement_SetDirection_5 (System.IntPtr handle, ref gp.Dir2d V);

        [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity()]
        private static extern void Geom2d_AxisPlacement_SetLocation_6 (System.IntPtr handle, ref gp.Pnt2d P);

        [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity()]
        private static extern double Geom2d_AxisPlacement_Angle_7 (System.IntPtr handle, System.IntPtr Other);

        /// <summary>
        /// The native side returns the Ax2d struct by value, so its C# layout must match the native
        /// layout field for field.
        /// </summary>
        [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity()]
        private static extern gp.Ax2d Geom2d_AxisPlacement_Ax2d_8 (System.IntPtr handle);

        [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity()]
        private static extern gp.Dir2d Geom2d_AxisPlacement_Direction_9 (System.IntPtr handle);

        [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity()]
        private static extern gp.Pnt2d Geom2d_AxisPlacement_Location_10 (System.IntPtr handle);

        [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity()]
        private static extern void Geom2d_AxisPlacement_Transform_11 (System.IntPtr handle, System.IntPtr T);

        [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity()]
        private static extern System.IntPtr Geom2d_AxisPlacement_Copy_12 (System.IntPtr handle);

        /// <summary>
        /// Wraps a native pointer that already exists without calling Create; this is the
        /// constructor used when a pointer comes back from a native call.
        /// </summary>
        internal AxisPlacement(IntPtr h) : base(h) {}

        #region Constructors (2) 

        /// <summary>
        /// The base starts with IntPtr.Zero, so the wrapper has no native object until the Create
        /// call below returns and its result is stored in handle.
        /// </summary>
        public AxisPlacement (ref gp.Ax2d A) : base(IntPtr.Zero) {
            try {
                this.handle = Geom2d_AxisPlacement_Create_0(ref A);
            } catch (SEHException) {
                // A native failure that reaches managed code as SEHException is turned into the
                // library's own exception type, and the caught exception is not attached.
                throw new OpenCascade.Exception();
            } catch (AccessViolationException) {
                // A native access violation gets its own message so it can be told apart from
                // other native failures.
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public AxisPlacement (ref gp.Pnt2d P, ref gp.Dir2d V) : base(IntPtr.Zero) {
            try {
                this.handle = Geom2d_AxisPlacement_Create_1(ref P, ref V);
            } catch (SEHException) {
                throw new OpenCascade.Exception();
            } catch (AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        #endregion Constructors 

        #region Methods (11) 

        /// <summary>
        /// Changes the native object behind this handle in place and returns nothing; Reversed
        /// below leaves this object as it is and returns a new one.
        /// </summary>
        public virtual void Reverse () {
            try {
                Geom2d_AxisPlacement_Reverse_2(this.handle);
            } catch (SEHException) {
                throw new OpenCascade.Exception();
            } catch (AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual Geom2d.AxisPlacement Reversed () {
            try {
                // OpenCascade.Handle.Create builds a wrapper around the returned pointer. The as
                // cast yields null rather than throwing if that wrapper is not an AxisPlacement.
                Geom2d.AxisPlacement __ret = OpenCascade.Handle.Create(Geom2d_AxisPlacement_Reversed_3(this.handle)) as Geom2d.AxisPlacement;
                return __ret;
            } catch (SEHException) {
                throw new OpenCascade.Exception();
            } catch (AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Replaces the location and the direction together in one native call. SetDirection and
        /// SetLocation each change only one of them.
        /// </summary>
        public virtual void SetAxis (ref gp.Ax2d A) {
            try {
                Geom2d_AxisPlacement_SetAxis_4(this.handle, ref A);
            } catch (SEHException) {
                throw new OpenCascade.Exception();
            } catch (AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual void SetDirection (ref gp.Dir2d V) {
            try {
                Geom2d_AxisPlacement_SetDirection_5(this.handle, ref V);
            } catch (SEHException) {
                throw new OpenCascade.Exception();
            } catch (AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual void SetLocation (ref gp.Pnt2d P) {
            try {
                Geom2d_AxisPlacement_SetLocation_6(this.handle, ref P);
            } catch (SEHException) {
                throw new OpenCascade.Exception();
            } catch (AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual double Angle (Geom2d.AxisPlacement Other) {
            try {
                // The other placement goes through an explicit cast to OpenCascade.Handle and then
                // to IntPtr, so the native side receives its raw pointer.
                double __ret = Geom2d_AxisPlacement_Angle_7(this.handle, (IntPtr)(OpenCascade.Handle)Other);
                return __ret;
            } catch (SEHException) {
                throw new OpenCascade.Exception();
            } catch (AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// The result is a struct copy, so changing the returned Ax2d does not change the native
        /// placement; use SetAxis to write a value back.
        /// </summary>
        public virtual gp.Ax2d Ax2d () {
            try {
                gp.Ax2d __ret = Geom2d_AxisPlacement_Ax2d_8(this.handle);
                return __ret;
            } catch (SEHException) {
                throw new OpenCascade.Exception();
            } catch (AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual gp.Dir2d Direction () {
            try {
                gp.Dir2d __ret = Geom2d_AxisPlacement_Direction_9(this.handle);
                return __ret;
            } catch (SEHException) {
                throw new OpenCascade.Exception();
            } catch (AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual gp.Pnt2d Location () {
            try {
                gp.Pnt2d __ret = Geom2d_AxisPlacement_Location_10(this.handle);
                return __ret;
            } catch (SEHException) {
                throw new OpenCascade.Exception();
            } catch (AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Unlike the point and direction structs, Trsf2d is a handle-based wrapper and is passed
        /// as its native pointer. The placement is changed in place.
        /// </summary>
        public virtual void Transform (gp.Trsf2d T) {
            try {
                Geom2d_AxisPlacement_Transform_11(this.handle, (IntPtr)(OpenCascade.Handle)T);
            } catch (SEHException) {
                throw new OpenCascade.Exception();
            } catch (AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Asks the native side for a new object and wraps it, so later changes to the copy do not
        /// reach this placement. The same null-on-mismatch rule of the as cast applies here.
        /// </summary>
        public virtual Geom2d.AxisPlacement Copy () {
            try {
                Geom2d.AxisPlacement __ret = OpenCascade.Handle.Create(Geom2d_AxisPlacement_Copy_12(this.handle)) as Geom2d.AxisPlacement;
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
