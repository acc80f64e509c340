/*
 * Builds a native maker object for a two-dimensional curve from one of four input forms and
 * returns the result as a Geom2d.Hyperbola. A gp.Hypr2d is converted to IntPtr, while axis and
 * point structs go by ref so native code receives their address. Value and Operator read the
 * stored handle, so a constructor must have set it first. Native failures surface as
 * OpenCascade.Exception.
 */
namespace GCE2d {
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    [SuppressUnmanagedCodeSecurity()]
    [OpenCascade.ClassId(144)]
    public class MakeHyperbola : Root {
        [DllImport("OCasToDotNet.dll", EntryPoint="GCE2d_MakeHyperbola_Create_0", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity()]
        private extern static IntPtr GCE2d_MakeHyperbola_Create_0(IntPtr H);

        /// <summary>
        /// MarshalAs UnmanagedType.Bool sends Sense as a four-byte integer, where nonzero means
        /// true, rather than as a single byte.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint="GCE2d_MakeHyperbola_Create_1", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity()]
        private extern static IntPtr GCE2d_MakeHyperbola_Create_1(ref gp.Ax2d MajorAxis, double MajorRadius, double MinorRadius, [MarshalAs(UnmanagedType.Bool)] bool Sense);

        [DllImport("OCasToDotNet.dll", EntryPoint="GCE2d_MakeHyperbola_Create_2", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity()]
        private extern static IntPtr GCE2d_MakeHyperbola_Create_2(ref gp.Ax22d Axis, double MajorRadius, double MinorRadius);

        [DllImport("OCasToDotNet.dll", EntryPoint="GCE2d_MakeHyperbola_Create_3", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity()]
        private extern static IntPtr GCE2d_MakeHyperbola_Create_3(ref gp.Pnt2d S1, ref gp.Pnt2d S2, ref gp.Pnt2d Center);

        [DllImport("OCasToDotNet.dll", EntryPoint="GCE2d_MakeHyperbola_Value_4", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity()]
        private extern static IntPtr GCE2d_MakeHyperbola_Value_4(IntPtr handle);

        [DllImport("OCasToDotNet.dll", EntryPoint="GCE2d_MakeHyperbola_Operator_5", CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity()]
        private extern static IntPtr GCE2d_MakeHyperbola_Operator_5(IntPtr handle);
        internal MakeHyperbola(IntPtr h) : 
                base(h) {
        }
        
        /// <summary>
        /// The gp.Hypr2d is passed as a native pointer through its explicit IntPtr conversion.
        /// </summary>
        public MakeHyperbola(gp.Hypr2d H) : 
                base(IntPtr.Zero) {
            try {
                this.handle = GCE2d_MakeHyperbola_Create_0(((IntPtr)(H)));
            } 
            catch (System.Runtime.InteropServices.SEHException e) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// MajorRadius and MinorRadius go by value and the axis by reference; Sense is marshalled
        /// as its import declares.
        /// </summary>
        public MakeHyperbola(ref gp.Ax2d MajorAxis, double MajorRadius, double MinorRadius, bool Sense) : 
                base(IntPtr.Zero) {
            try {
                this.handle = GCE2d_MakeHyperbola_Create_1(ref MajorAxis, MajorRadius, MinorRadius, Sense);
            } 
            catch (System.Runtime.InteropServices.SEHException e) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Takes a gp.Ax22d instead of a gp.Ax2d and has no Sense flag, which selects the _Create_2
        /// export.
        /// </summary>
        public MakeHyperbola(ref gp.Ax22d Axis, double MajorRadius, double MinorRadius) : 
                base(IntPtr.Zero) {
            try {
                this.handle = GCE2d_MakeHyperbola_Create_2(ref Axis, MajorRadius, MinorRadius);
            } 
            catch (System.Runtime.InteropServices.SEHException e) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Takes three points by reference in the order S1, S2, Center; the center comes last, so
        /// placing it first would feed it to the S1 slot.
        /// </summary>
        public MakeHyperbola(ref gp.Pnt2d S1, ref gp.Pnt2d S2, ref gp.Pnt2d Center) : 
                base(IntPtr.Zero) {
            try {
                this.handle = GCE2d_MakeHyperbola_Create_3(ref S1, ref S2, ref Center);
            } 
            catch (System.Runtime.InteropServices.SEHException e) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// The as cast gives null instead of an exception when the wrapped object is not a
        /// Geom2d.Hyperbola.
        /// </summary>
        public virtual new Geom2d.Hyperbola Value() {
            try {
                Geom2d.Hyperbola result = (OpenCascade.Handle.Create(GCE2d_MakeHyperbola_Value_4(this.handle)) as Geom2d.Hyperbola);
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
        /// Calls the separate _Operator_5 export with the same wrapping and null-on-mismatch rule
        /// as Value.
        /// </summary>
        public virtual new Geom2d.Hyperbola Operator() {
            try {
                Geom2d.Hyperbola result = (OpenCascade.Handle.Create(GCE2d_MakeHyperbola_Operator_5(this.handle)) as Geom2d.Hyperbola);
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
