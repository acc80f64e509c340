/*
 * Builds a native trimmed arc on a 2D ellipse and returns it as a Geom2d.TrimmedCurve. Each
 * constructor converts the ellipse to its native pointer through OpenCascade.Handle, passes the
 * chosen limits and the Sense flag to one create export, and stores the resulting builder in the
 * handle. Value() and Operator() then each query that builder through their own export and wrap
 * the returned pointer with Handle.Create.
 */
namespace GCE2d {
    using System;
    using System.Runtime.InteropServices;
    
    
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [OpenCascade.ClassId(139)]
    public class MakeArcOfEllipse : Root {
        
        /// <summary>
        /// UnmanagedType.Bool marshals Sense as a 4-byte Win32 BOOL, so true arrives as 1 and false
        /// as 0.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint="GCE2d_MakeArcOfEllipse_Create_0", CallingConvention=CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern IntPtr GCE2d_MakeArcOfEllipse_Create_0(IntPtr Elips, double Alpha1, double Alpha2, [MarshalAs(UnmanagedType.Bool)] bool Sense);
        
        [DllImport("OCasToDotNet.dll", EntryPoint="GCE2d_MakeArcOfEllipse_Create_1", CallingConvention=CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern IntPtr GCE2d_MakeArcOfEllipse_Create_1(IntPtr Elips, ref gp.Pnt2d P, double Alpha, [MarshalAs(UnmanagedType.Bool)] bool Sense);
        
        [DllImport("OCasToDotNet.dll", EntryPoint="GCE2d_MakeArcOfEllipse_Create_2", CallingConvention=CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern IntPtr GCE2d_MakeArcOfEllipse_Create_2(IntPtr Elips, ref gp.Pnt2d P1, ref gp.Pnt2d P2, [MarshalAs(UnmanagedType.Bool)] bool Sense);
        
        [DllImport("OCasToDotNet.dll", EntryPoint="GCE2d_MakeArcOfEllipse_Value_3", CallingConvention=CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern IntPtr GCE2d_MakeArcOfEllipse_Value_3(IntPtr handle);
        
        [DllImport("OCasToDotNet.dll", EntryPoint="GCE2d_MakeArcOfEllipse_Operator_4", CallingConvention=CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern IntPtr GCE2d_MakeArcOfEllipse_Operator_4(IntPtr handle);
        
        internal MakeArcOfEllipse(System.IntPtr h) : 
                base(h) {
        }
        
        /// <summary>
        /// Alpha1 and Alpha2 are ellipse parameters in radians; with Sense true the arc follows the
        /// ellipse's own orientation, and otherwise the opposite one. For example, Alpha1 = 0,
        /// Alpha2 = Math.PI/2 and Sense true give the quarter from the end of the major axis to the
        /// end of the minor axis.
        /// </summary>
        public MakeArcOfEllipse(gp.Elips2d Elips, double Alpha1, double Alpha2, bool Sense) : 
                base(System.IntPtr.Zero) {
            try {
                this.handle = GCE2d_MakeArcOfEllipse_Create_0(((IntPtr)(OpenCascade.Handle)(Elips)), Alpha1, Alpha2, Sense);
            }
            catch (SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// P fixes one end as a point on the ellipse and Alpha fixes the other as a parameter; P
        /// must be a variable because it is passed by ref.
        /// </summary>
        public MakeArcOfEllipse(gp.Elips2d Elips, ref gp.Pnt2d P, double Alpha, bool Sense) : 
                base(System.IntPtr.Zero) {
            try {
                this.handle = GCE2d_MakeArcOfEllipse_Create_1(((IntPtr)(OpenCascade.Handle)(Elips)), ref P, Alpha, Sense);
            }
            catch (SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Both ends are given as points, and as in the other overloads, Sense decides which way
        /// around the ellipse the arc runs between them.
        /// </summary>
        public MakeArcOfEllipse(gp.Elips2d Elips, ref gp.Pnt2d P1, ref gp.Pnt2d P2, bool Sense) : 
                base(System.IntPtr.Zero) {
            try {
                this.handle = GCE2d_MakeArcOfEllipse_Create_2(((IntPtr)(OpenCascade.Handle)(Elips)), ref P1, ref P2, Sense);
            }
            catch (SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Value() and Operator() call separate exports and wrap the returned pointer through
        /// Handle.Create; the as cast yields null if that wrapper is not a Geom2d.TrimmedCurve.
        /// </summary>
        public virtual Geom2d.TrimmedCurve Value() {
            try {
                Geom2d.TrimmedCurve ret_val = (OpenCascade.Handle.Create(GCE2d_MakeArcOfEllipse_Value_3(this.handle)) as Geom2d.TrimmedCurve);
                return ret_val;
            }
            catch (SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        public virtual Geom2d.TrimmedCurve Operator() {
            try {
                Geom2d.TrimmedCurve ret_val = (OpenCascade.Handle.Create(GCE2d_MakeArcOfEllipse_Operator_4(this.handle)) as Geom2d.TrimmedCurve);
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
