/*
 * Builds a native maker object from one of seven input forms and returns the resulting surface as
 * a Geom.CylindricalSurface. Each constructor forwards its arguments to its own native creator.
 * The gp.Ax2, gp.Ax1 and gp.Pnt arguments go by ref, so native code receives their address, while
 * gp.Cylinder and gp.Circ are converted to IntPtr first. Value and Operator both forward the
 * stored handle and wrap the returned pointer, so either may be called once a constructor has set
 * the handle. Native failures surface as OpenCascade.Exception.
 */
namespace GC {
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    [SuppressUnmanagedCodeSecurity()]
    [OpenCascade.ClassId(125)]
    public class MakeCylindricalSurface : Root {
        /// <summary>
        /// ref on a struct parameter marshals a pointer to the caller's value, so the native
        /// creator reads it in place rather than from a copy passed by value.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint="GC_MakeCylindricalSurface_Create_0", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity()]
        private extern static IntPtr GC_MakeCylindricalSurface_Create_0(ref gp.Ax2 A2, double Radius);

        [DllImport("OCasToDotNet.dll", EntryPoint="GC_MakeCylindricalSurface_Create_1", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity()]
        private extern static IntPtr GC_MakeCylindricalSurface_Create_1(IntPtr C);

        [DllImport("OCasToDotNet.dll", EntryPoint="GC_MakeCylindricalSurface_Create_2", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity()]
        private extern static IntPtr GC_MakeCylindricalSurface_Create_2(IntPtr Cyl, ref gp.Pnt Point);

        [DllImport("OCasToDotNet.dll", EntryPoint="GC_MakeCylindricalSurface_Create_3", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity()]
        private extern static IntPtr GC_MakeCylindricalSurface_Create_3(IntPtr Cyl, double Dist);

        [DllImport("OCasToDotNet.dll", EntryPoint="GC_MakeCylindricalSurface_Create_4", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity()]
        private extern static IntPtr GC_MakeCylindricalSurface_Create_4(ref gp.Pnt P1, ref gp.Pnt P2, ref gp.Pnt P3);

        [DllImport("OCasToDotNet.dll", EntryPoint="GC_MakeCylindricalSurface_Create_5", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity()]
        private extern static IntPtr GC_MakeCylindricalSurface_Create_5(ref gp.Ax1 Axis, double Radius);

        [DllImport("OCasToDotNet.dll", EntryPoint="GC_MakeCylindricalSurface_Create_6", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity()]
        private extern static IntPtr GC_MakeCylindricalSurface_Create_6(IntPtr Circ);

        [DllImport("OCasToDotNet.dll", EntryPoint="GC_MakeCylindricalSurface_Value_7", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity()]
        private extern static IntPtr GC_MakeCylindricalSurface_Value_7(IntPtr handle);

        [DllImport("OCasToDotNet.dll", EntryPoint="GC_MakeCylindricalSurface_Operator_8", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity()]
        private extern static IntPtr GC_MakeCylindricalSurface_Operator_8(IntPtr handle);
        internal MakeCylindricalSurface(IntPtr h) : 
                base(h) {
        }
        
        /// <summary>
        /// Because A2 is ref, the caller must pass an assignable variable, not an expression;
        /// Radius is passed by value.
        /// </summary>
        public MakeCylindricalSurface(ref gp.Ax2 A2, double Radius) : 
                base(IntPtr.Zero) {
            try {
                this.handle = GC_MakeCylindricalSurface_Create_0(ref A2, Radius);
            } 
            catch (System.Runtime.InteropServices.SEHException e) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// The gp.Cylinder argument is turned into a native pointer by its explicit IntPtr
        /// conversion before the call.
        /// </summary>
        public MakeCylindricalSurface(gp.Cylinder C) : 
                base(IntPtr.Zero) {
            try {
                this.handle = GC_MakeCylindricalSurface_Create_1(((IntPtr)(C)));
            } 
            catch (System.Runtime.InteropServices.SEHException e) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Takes a cylinder and a point: the point goes by reference and the cylinder as a pointer,
        /// in the order the _Create_2 import declares.
        /// </summary>
        public MakeCylindricalSurface(gp.Cylinder Cyl, ref gp.Pnt Point) : 
                base(IntPtr.Zero) {
            try {
                this.handle = GC_MakeCylindricalSurface_Create_2(((IntPtr)(Cyl)), ref Point);
            } 
            catch (System.Runtime.InteropServices.SEHException e) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Uses the same cylinder conversion as above, with Dist passed by value as a double.
        /// </summary>
        public MakeCylindricalSurface(gp.Cylinder Cyl, double Dist) : 
                base(IntPtr.Zero) {
            try {
                this.handle = GC_MakeCylindricalSurface_Create_3(((IntPtr)(Cyl)), Dist);
            } 
            catch (System.Runtime.InteropServices.SEHException e) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Takes three points, each by reference, in the order P1, P2, P3; swapping them changes
        /// which native arguments they fill.
        /// </summary>
        public MakeCylindricalSurface(ref gp.Pnt P1, ref gp.Pnt P2, ref gp.Pnt P3) : 
                base(IntPtr.Zero) {
            try {
                this.handle = GC_MakeCylindricalSurface_Create_4(ref P1, ref P2, ref P3);
            } 
            catch (System.Runtime.InteropServices.SEHException e) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Takes an axis by reference plus a radius; it differs from the gp.Ax2 form only in the
        /// axis type, which selects the _Create_5 export.
        /// </summary>
        public MakeCylindricalSurface(ref gp.Ax1 Axis, double Radius) : 
                base(IntPtr.Zero) {
            try {
                this.handle = GC_MakeCylindricalSurface_Create_5(ref Axis, Radius);
            } 
            catch (System.Runtime.InteropServices.SEHException e) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Takes a gp.Circ converted to IntPtr; this is the only overload whose single argument is
        /// a circle.
        /// </summary>
        public MakeCylindricalSurface(gp.Circ Circ) : 
                base(IntPtr.Zero) {
            try {
                this.handle = GC_MakeCylindricalSurface_Create_6(((IntPtr)(Circ)));
            } 
            catch (System.Runtime.InteropServices.SEHException e) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Wraps the pointer from the native Value export via OpenCascade.Handle.Create; the as
        /// cast yields null instead of throwing if the created object is not a
        /// Geom.CylindricalSurface.
        /// </summary>
        public virtual new Geom.CylindricalSurface Value() {
            try {
                Geom.CylindricalSurface result = (OpenCascade.Handle.Create(GC_MakeCylindricalSurface_Value_7(this.handle)) as Geom.CylindricalSurface);
                return result;
            } 
            catch (System.Runtime.InteropServices.SEHException e) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Mirrors Value but calls the separate _Operator_8 export; the same null-on-mismatch rule
        /// applies.
        /// </summary>
        public virtual new Geom.CylindricalSurface Operator() {
            try {
                Geom.CylindricalSurface result = (OpenCascade.Handle.Create(GC_MakeCylindricalSurface_Operator_8(this.handle)) as Geom.CylindricalSurface);
                return result;
            } 
            catch (System.Runtime.InteropServices.SEHException e) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    }
}
