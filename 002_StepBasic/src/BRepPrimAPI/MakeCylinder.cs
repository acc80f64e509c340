/*
 * Wraps a native OpenCascade cylinder builder in a managed class. Each public constructor calls
 * one exported create function in OCasToDotNet.dll and stores the returned pointer in the
 * inherited handle, and Cylinder() later reads the native primitive back through that same handle.
 * The base is given IntPtr.Zero first, so the handle stays zero until the native call returns.
 * Native faults that arrive as SEHException or AccessViolationException are rethrown as
 * OpenCascade.Exception, the second kind with a fixed message.
 */
namespace BRepPrimAPI {
    using System;
    using System.Runtime.InteropServices;
    
    
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [OpenCascade.ClassId(807)]
    public class MakeCylinder : MakeOneAxis {
        
        /// <summary>
        /// The suffix in each entry point name tells the overloads apart, so every extern must
        /// match its exported name and StdCall convention exactly, or the first call fails with an
        /// entry point error.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint="BRepPrimAPI_MakeCylinder_Create_0", CallingConvention=CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern IntPtr BRepPrimAPI_MakeCylinder_Create_0(double R, double H);
        
        [DllImport("OCasToDotNet.dll", EntryPoint="BRepPrimAPI_MakeCylinder_Create_1", CallingConvention=CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern IntPtr BRepPrimAPI_MakeCylinder_Create_1(double R, double H, double Angle);
        
        [DllImport("OCasToDotNet.dll", EntryPoint="BRepPrimAPI_MakeCylinder_Create_2", CallingConvention=CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern IntPtr BRepPrimAPI_MakeCylinder_Create_2(ref gp.Ax2 Axes, double R, double H);
        
        [DllImport("OCasToDotNet.dll", EntryPoint="BRepPrimAPI_MakeCylinder_Create_3", CallingConvention=CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern IntPtr BRepPrimAPI_MakeCylinder_Create_3(ref gp.Ax2 Axes, double R, double H, double Angle);
        
        [DllImport("OCasToDotNet.dll", EntryPoint="BRepPrimAPI_MakeCylinder_Cylinder_5", CallingConvention=CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern IntPtr BRepPrimAPI_MakeCylinder_Cylinder_5(IntPtr handle);
        
        /// <summary>
        /// Adopts a pointer to a native object that already exists and calls no create function, so
        /// h must already be a valid cylinder builder.
        /// </summary>
        internal MakeCylinder(System.IntPtr h) : 
                base(h) {
        }
        
        /// <summary>
        /// Builds a cylinder of radius R and height H on OpenCascade's default axes, with the base
        /// centred at the origin and the height along +Z.
        /// </summary>
        public MakeCylinder(double R, double H) : 
                base(System.IntPtr.Zero) {
            try {
                this.handle = BRepPrimAPI_MakeCylinder_Create_0(R, H);
            }
            catch (SEHException) {
                // The native error detail is not carried over, so callers only see a parameterless
                // OpenCascade.Exception.
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Angle limits the cylinder to a sector of that many radians, so Math.PI gives a half
        /// cylinder.
        /// </summary>
        public MakeCylinder(double R, double H, double Angle) : 
                base(System.IntPtr.Zero) {
            try {
                this.handle = BRepPrimAPI_MakeCylinder_Create_1(R, H, Angle);
            }
            catch (SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Axes places the cylinder, with its origin as the base centre and its main direction as
        /// the height axis; as a ref parameter it must be a variable, not a property or expression.
        /// </summary>
        public MakeCylinder(ref gp.Ax2 Axes, double R, double H) : 
                base(System.IntPtr.Zero) {
            try {
                this.handle = BRepPrimAPI_MakeCylinder_Create_2(ref Axes, R, H);
            }
            catch (SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        public MakeCylinder(ref gp.Ax2 Axes, double R, double H, double Angle) : 
                base(System.IntPtr.Zero) {
            try {
                this.handle = BRepPrimAPI_MakeCylinder_Create_3(ref Axes, R, H, Angle);
            }
            catch (SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Returns the primitive behind the builder; because of the as cast, the result is null
        /// rather than an exception when the object from Handle.Create is not a BRepPrim.Cylinder.
        /// </summary>
        public virtual BRepPrim.Cylinder Cylinder() {
            try {
                BRepPrim.Cylinder ret_val = (OpenCascade.Handle.Create(BRepPrimAPI_MakeCylinder_Cylinder_5(this.handle)) as BRepPrim.Cylinder);
                return ret_val;
            }
            catch (SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    }
}
