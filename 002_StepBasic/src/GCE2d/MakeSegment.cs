/*
 * Builds a native 2D line segment and returns it as a Geom2d.TrimmedCurve. The five constructors
 * take two points; a start point with a direction and a point that fixes the end; or a gp.Lin2d
 * trimmed by two parameters, by a point and a parameter, or by two points. Each stores the native
 * builder in the inherited handle, and Value() or Operator() later reads the segment from it. The
 * ref struct arguments must be variables, and gp.Lin2d is passed as its native pointer through
 * OpenCascade.Handle.
 */
namespace GCE2d {
    using System;
    using System.Runtime.InteropServices;
    
    
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [OpenCascade.ClassId(150)]
    public class MakeSegment : Root {
        
        [DllImport("OCasToDotNet.dll", EntryPoint="GCE2d_MakeSegment_Create_0", CallingConvention=CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern IntPtr GCE2d_MakeSegment_Create_0(ref gp.Pnt2d P1, ref gp.Pnt2d P2);
        
        [DllImport("OCasToDotNet.dll", EntryPoint="GCE2d_MakeSegment_Create_1", CallingConvention=CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern IntPtr GCE2d_MakeSegment_Create_1(ref gp.Pnt2d P1, ref gp.Dir2d V, ref gp.Pnt2d P2);
        
        [DllImport("OCasToDotNet.dll", EntryPoint="GCE2d_MakeSegment_Create_2", CallingConvention=CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern IntPtr GCE2d_MakeSegment_Create_2(IntPtr Line, double U1, double U2);
        
        [DllImport("OCasToDotNet.dll", EntryPoint="GCE2d_MakeSegment_Create_3", CallingConvention=CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern IntPtr GCE2d_MakeSegment_Create_3(IntPtr Line, ref gp.Pnt2d Point, double Ulast);
        
        [DllImport("OCasToDotNet.dll", EntryPoint="GCE2d_MakeSegment_Create_4", CallingConvention=CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern IntPtr GCE2d_MakeSegment_Create_4(IntPtr Line, ref gp.Pnt2d P1, ref gp.Pnt2d P2);
        
        [DllImport("OCasToDotNet.dll", EntryPoint="GCE2d_MakeSegment_Value_5", CallingConvention=CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern IntPtr GCE2d_MakeSegment_Value_5(IntPtr handle);
        
        [DllImport("OCasToDotNet.dll", EntryPoint="GCE2d_MakeSegment_Operator_6", CallingConvention=CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern IntPtr GCE2d_MakeSegment_Operator_6(IntPtr handle);
        
        internal MakeSegment(System.IntPtr h) : 
                base(h) {
        }
        
        /// <summary>
        /// The segment runs from P1 to P2; if the two points coincide there is no segment, and that
        /// case is left to the native builder.
        /// </summary>
        public MakeSegment(ref gp.Pnt2d P1, ref gp.Pnt2d P2) : 
                base(System.IntPtr.Zero) {
            try {
                this.handle = GCE2d_MakeSegment_Create_0(ref P1, ref P2);
            }
            catch (SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// V is the direction of a line through P1, and P2 fixes the end at its projection on that
        /// line; for example, P1=(0,0), V=(1,0) and P2=(3,2) give the segment from (0,0) to (3,0).
        /// </summary>
        public MakeSegment(ref gp.Pnt2d P1, ref gp.Dir2d V, ref gp.Pnt2d P2) : 
                base(System.IntPtr.Zero) {
            try {
                this.handle = GCE2d_MakeSegment_Create_1(ref P1, ref V, ref P2);
            }
            catch (SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// U1 and U2 are distances along Line's unit direction from its location; for a line at
        /// (1,0) along +X, U1=0 and U2=5 give the segment from (1,0) to (6,0).
        /// </summary>
        public MakeSegment(gp.Lin2d Line, double U1, double U2) : 
                base(System.IntPtr.Zero) {
            try {
                this.handle = GCE2d_MakeSegment_Create_2(((IntPtr)(OpenCascade.Handle)(Line)), U1, U2);
            }
            catch (SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Point fixes one end, taken at its parameter on Line, and Ulast fixes the other as a raw
        /// parameter.
        /// </summary>
        public MakeSegment(gp.Lin2d Line, ref gp.Pnt2d Point, double Ulast) : 
                base(System.IntPtr.Zero) {
            try {
                this.handle = GCE2d_MakeSegment_Create_3(((IntPtr)(OpenCascade.Handle)(Line)), ref Point, Ulast);
            }
            catch (SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Both ends are points placed on Line by their parameters, so a point off the line maps to
        /// its projection.
        /// </summary>
        public MakeSegment(gp.Lin2d Line, ref gp.Pnt2d P1, ref gp.Pnt2d P2) : 
                base(System.IntPtr.Zero) {
            try {
                this.handle = GCE2d_MakeSegment_Create_4(((IntPtr)(OpenCascade.Handle)(Line)), ref P1, ref P2);
            }
            catch (SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Value() wraps the native result with Handle.Create; the as cast gives null when the
        /// created wrapper is not a Geom2d.TrimmedCurve.
        /// </summary>
        public virtual Geom2d.TrimmedCurve Value() {
            try {
                Geom2d.TrimmedCurve ret_val = (OpenCascade.Handle.Create(GCE2d_MakeSegment_Value_5(this.handle)) as Geom2d.TrimmedCurve);
                return ret_val;
            }
            catch (SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Operator() reaches the result through its own export and handles wrapping and exceptions
        /// the same way as Value().
        /// </summary>
        public virtual Geom2d.TrimmedCurve Operator() {
            try {
                Geom2d.TrimmedCurve ret_val = (OpenCascade.Handle.Create(GCE2d_MakeSegment_Operator_6(this.handle)) as Geom2d.TrimmedCurve);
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
