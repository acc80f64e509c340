/*
 * Wraps a native boundary builder so managed code can call it: each public method forwards to an
 * export in OCasToDotNet.dll. Each export takes the builder's native pointer first, then native
 * pointers for the shapes, curves, surfaces, meshes and locations involved. Every public method
 * follows one path: convert each managed object argument through OpenCascade.Handle to an IntPtr,
 * call the matching export, and turn a native structured exception or access violation into an
 * OpenCascade.Exception. The only managed state is the native pointer in the inherited handle. The
 * public constructor fills it from the create export; the internal one adopts a pointer the caller
 * already holds. Apart from needing a constructed instance, the managed code imposes no order
 * between calls.
 */
namespace BRep
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Builder derives from TopoDS.Builder and adds face, edge and vertex operations, all virtual
    /// so a subclass can override any of them. The security attribute tells the runtime to skip its
    /// per-call stack walk for unmanaged-code permission on calls made from this class.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [OpenCascade.ClassId(761)]
    public class Builder : TopoDS.Builder
    {
#region Import
        /// <summary>
        /// Every import here uses the same library and the StdCall convention, and takes the
        /// builder's native pointer as its first argument; only the create export returns a value.
        /// The numeric suffix gives each managed overload its own entry point even where names
        /// repeat. It must match the native export exactly, or the first call throws
        /// EntryPointNotFoundException, which the wrappers do not catch.
        /// </summary>
        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void BRep_Builder_MakeFace_0(IntPtr handle, IntPtr F);

        /// <summary>
        /// Tol is passed as a plain 8-byte double by value, so the native side reads exactly the
        /// value given, for example 1e-7, with no conversion.
        /// </summary>
        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void BRep_Builder_MakeFace_1(IntPtr handle, IntPtr F, IntPtr S, double Tol);

        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void BRep_Builder_MakeFace_2(IntPtr handle, IntPtr F, IntPtr S, IntPtr L, double Tol);

        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void BRep_Builder_MakeFace_3(IntPtr handle, IntPtr F, IntPtr T);

        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void BRep_Builder_UpdateFace_4(IntPtr handle, IntPtr F, IntPtr S, IntPtr L, double Tol);

        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void BRep_Builder_UpdateFace_5(IntPtr handle, IntPtr F, IntPtr T);

        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void BRep_Builder_UpdateFace_6(IntPtr handle, IntPtr F, double Tol);

        /// <summary>
        /// The Bool setting makes the 4-byte Win32 BOOL form explicit: true arrives as 1 and false
        /// as 0 in a 32-bit integer. A native parameter of one-byte size would need a different
        /// marshal setting.
        /// </summary>
        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void BRep_Builder_NaturalRestriction_7(IntPtr handle, IntPtr F, [MarshalAs(UnmanagedType.Bool)] bool N);

        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void BRep_Builder_MakeEdge_8(IntPtr handle, IntPtr E);

        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void BRep_Builder_MakeEdge_9(IntPtr handle, IntPtr E, IntPtr C, double Tol);

        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void BRep_Builder_MakeEdge_10(IntPtr handle, IntPtr E, IntPtr C, IntPtr L, double Tol);

        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void BRep_Builder_MakeEdge_11(IntPtr handle, IntPtr E, IntPtr P);

        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void BRep_Builder_MakeEdge_12(IntPtr handle, IntPtr E, IntPtr N, IntPtr T);

        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void BRep_Builder_MakeEdge_13(IntPtr handle, IntPtr E, IntPtr N, IntPtr T, IntPtr L);

        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void BRep_Builder_UpdateEdge_14(IntPtr handle, IntPtr E, IntPtr C, double Tol);

        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void BRep_Builder_UpdateEdge_15(IntPtr handle, IntPtr E, IntPtr C, IntPtr L, double Tol);

        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void BRep_Builder_UpdateEdge_16(IntPtr handle, IntPtr E, IntPtr C, IntPtr F, double Tol);

        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void BRep_Builder_UpdateEdge_17(IntPtr handle, IntPtr E, IntPtr C1, IntPtr C2, IntPtr F, double Tol);

        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void BRep_Builder_UpdateEdge_18(IntPtr handle, IntPtr E, IntPtr C, IntPtr S, IntPtr L, double Tol);

        /// <summary>
        /// Pf and Pl are passed by reference after Tol, so the native side receives their
        /// addresses, and any values it writes there are visible to the caller when the call
        /// returns.
        /// </summary>
        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void BRep_Builder_UpdateEdge_19(IntPtr handle, IntPtr E, IntPtr C, IntPtr S, IntPtr L, double Tol, ref gp.Pnt2d Pf, ref gp.Pnt2d Pl);

        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void BRep_Builder_UpdateEdge_20(IntPtr handle, IntPtr E, IntPtr C1, IntPtr C2, IntPtr S, IntPtr L, double Tol);

        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void BRep_Builder_UpdateEdge_21(IntPtr handle, IntPtr E, IntPtr C1, IntPtr C2, IntPtr S, IntPtr L, double Tol, ref gp.Pnt2d Pf, ref gp.Pnt2d Pl);

        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void BRep_Builder_UpdateEdge_22(IntPtr handle, IntPtr E, IntPtr P);

        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void BRep_Builder_UpdateEdge_23(IntPtr handle, IntPtr E, IntPtr P, IntPtr L);

        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void BRep_Builder_UpdateEdge_24(IntPtr handle, IntPtr E, IntPtr N, IntPtr T);

        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void BRep_Builder_UpdateEdge_25(IntPtr handle, IntPtr E, IntPtr N, IntPtr T, IntPtr L);

        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void BRep_Builder_UpdateEdge_26(IntPtr handle, IntPtr E, IntPtr N1, IntPtr N2, IntPtr T);

        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void BRep_Builder_UpdateEdge_27(IntPtr handle, IntPtr E, IntPtr N1, IntPtr N2, IntPtr T, IntPtr L);

        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void BRep_Builder_UpdateEdge_28(IntPtr handle, IntPtr E, IntPtr P, IntPtr S);

        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void BRep_Builder_UpdateEdge_29(IntPtr handle, IntPtr E, IntPtr P, IntPtr S, IntPtr T);

        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void BRep_Builder_UpdateEdge_30(IntPtr handle, IntPtr E, IntPtr P1, IntPtr P2, IntPtr S);

        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void BRep_Builder_UpdateEdge_31(IntPtr handle, IntPtr E, IntPtr P1, IntPtr P2, IntPtr S, IntPtr L);

        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void BRep_Builder_UpdateEdge_32(IntPtr handle, IntPtr E, double Tol);

        /// <summary>
        /// The enum crosses as a 32-bit integer holding its underlying value, so the native side
        /// sees the numeric member value of GeomAbs.Shape; renumbering that enum's members would
        /// change what is sent.
        /// </summary>
        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void BRep_Builder_Continuity_33(IntPtr handle, IntPtr E, IntPtr F1, IntPtr F2, [MarshalAs(UnmanagedType.I4)] GeomAbs.Shape C);

        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void BRep_Builder_Continuity_34(IntPtr handle, IntPtr E, IntPtr S1, IntPtr S2, IntPtr L1, IntPtr L2, [MarshalAs(UnmanagedType.I4)] GeomAbs.Shape C);

        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void BRep_Builder_SameParameter_35(IntPtr handle, IntPtr E, [MarshalAs(UnmanagedType.Bool)] bool S);

        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void BRep_Builder_SameRange_36(IntPtr handle, IntPtr E, [MarshalAs(UnmanagedType.Bool)] bool S);

        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void BRep_Builder_Degenerated_37(IntPtr handle, IntPtr E, [MarshalAs(UnmanagedType.Bool)] bool D);

        /// <summary>
        /// StdCall has the callee remove the arguments from the stack, so this parameter list (two
        /// doubles then a BOOL after E) must match the native export's byte for byte; a size
        /// mismatch unbalances the stack on return.
        /// </summary>
        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void BRep_Builder_Range_38(IntPtr handle, IntPtr E, double First, double Last, [MarshalAs(UnmanagedType.Bool)] bool Only3d);

        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void BRep_Builder_Range_39(IntPtr handle, IntPtr E, IntPtr S, IntPtr L, double First, double Last);

        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void BRep_Builder_Range_40(IntPtr handle, IntPtr E, IntPtr F, double First, double Last);

        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void BRep_Builder_Transfert_41(IntPtr handle, IntPtr Ein, IntPtr Eout);

        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void BRep_Builder_MakeVertex_42(IntPtr handle, IntPtr V);

        /// <summary>
        /// P is passed with ref rather than converted through OpenCascade.Handle, so the export
        /// receives it through the marshaller's by-reference path instead of as a handle pointer.
        /// </summary>
        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void BRep_Builder_MakeVertex_43(IntPtr handle, IntPtr V, ref gp.Pnt P, double Tol);

        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void BRep_Builder_UpdateVertex_44(IntPtr handle, IntPtr V, ref gp.Pnt P, double Tol);

        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void BRep_Builder_UpdateVertex_45(IntPtr handle, IntPtr V, double P, IntPtr E, double Tol);

        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void BRep_Builder_UpdateVertex_46(IntPtr handle, IntPtr V, double P, IntPtr E, IntPtr F, double Tol);

        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void BRep_Builder_UpdateVertex_47(IntPtr handle, IntPtr V, double P, IntPtr E, IntPtr S, IntPtr L, double Tol);

        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void BRep_Builder_UpdateVertex_48(IntPtr handle, IntPtr Ve, double U, double V, IntPtr F, double Tol);

        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void BRep_Builder_UpdateVertex_49(IntPtr handle, IntPtr V, double Tol);

        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void BRep_Builder_Transfert_50(IntPtr handle, IntPtr Ein, IntPtr Eout, IntPtr Vin, IntPtr Vout);

        /// <summary>
        /// Takes no arguments and returns the new native builder pointer, which the public
        /// constructor stores in handle; it is the only import here with a return value.
        /// </summary>
        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern IntPtr BRep_Builder_Create_51();
#endregion

        /// <summary>
        /// Adopts a native pointer h the caller already holds, passing it to the base without
        /// calling the create export, so no second native builder is made. Being internal, only
        /// code in this assembly can wrap pointers this way.
        /// </summary>
        internal Builder(IntPtr h) :
            base(h)
        {
            // Nothing
        }

#region Methods
        /// <summary>
        /// Passes only the face, with no surface or tolerance, to export _0; every public method
        /// below repeats this same try and catch body.
        /// </summary>
        public virtual void MakeFace(TopoDS.Face F)
        {
            // Only two exception types are caught. Anything else, such as DllNotFoundException
            // when the library cannot be loaded, leaves the method unchanged.
            try
            {
                // The double cast first applies the explicit conversion to OpenCascade.Handle and
                // then the one from it to IntPtr, so the export receives a raw native pointer and
                // never the managed object; this.handle supplies the builder's own pointer.
                BRep_Builder_MakeFace_0(this.handle, (IntPtr)(OpenCascade.Handle)F);
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                // A structured exception raised inside native code reaches managed code as
                // SEHException. It is replaced with an OpenCascade.Exception that has no message,
                // and because the original is not passed as an inner exception, its error code and
                // stack are not carried on.
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                // An access violation is rethrown as OpenCascade.Exception with a fixed message,
                // so callers catch one exception type for both native failure kinds and can tell
                // them apart only by that message.
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Gives the face surface S and tolerance Tol via export _1, which takes no location; the
        /// overload below adds a TopLoc.Location L between S and Tol.
        /// </summary>
        public virtual void MakeFace(TopoDS.Face F, Geom.Surface S, double Tol)
        {
            try
            {
                BRep_Builder_MakeFace_1(this.handle, (IntPtr)(OpenCascade.Handle)F, (IntPtr)(OpenCascade.Handle)S, Tol);
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Same as the previous overload with location L inserted between S and Tol. The managed
        /// and native argument orders match position for position, so a change to one must be made
        /// in the other.
        /// </summary>
        public virtual void MakeFace(TopoDS.Face F, Geom.Surface S, TopLoc.Location L, double Tol)
        {
            try
            {
                BRep_Builder_MakeFace_2(this.handle, (IntPtr)(OpenCascade.Handle)F, (IntPtr)(OpenCascade.Handle)S, (IntPtr)(OpenCascade.Handle)L, Tol);
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Gives the face a Poly.Triangulation T instead of a surface, through export _3; this path
        /// has no tolerance argument.
        /// </summary>
        public virtual void MakeFace(TopoDS.Face F, Poly.Triangulation T)
        {
            try
            {
                BRep_Builder_MakeFace_3(this.handle, (IntPtr)(OpenCascade.Handle)F, (IntPtr)(OpenCascade.Handle)T);
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Unlike MakeFace, the UpdateFace group has no surface-only form: this overload always
        /// sends a location L along with S and Tol, through export _4.
        /// </summary>
        public virtual void UpdateFace(TopoDS.Face F, Geom.Surface S, TopLoc.Location L, double Tol)
        {
            try
            {
                BRep_Builder_UpdateFace_4(this.handle, (IntPtr)(OpenCascade.Handle)F, (IntPtr)(OpenCascade.Handle)S, (IntPtr)(OpenCascade.Handle)L, Tol);
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Sends only the face and triangulation to export _5, mirroring MakeFace(F, T) but through
        /// its own entry point.
        /// </summary>
        public virtual void UpdateFace(TopoDS.Face F, Poly.Triangulation T)
        {
            try
            {
                BRep_Builder_UpdateFace_5(this.handle, (IntPtr)(OpenCascade.Handle)F, (IntPtr)(OpenCascade.Handle)T);
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Sends the face and a tolerance to export _6; the only value carried besides the face
        /// pointer is Tol.
        /// </summary>
        public virtual void UpdateFace(TopoDS.Face F, double Tol)
        {
            try
            {
                BRep_Builder_UpdateFace_6(this.handle, (IntPtr)(OpenCascade.Handle)F, Tol);
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// N goes through the 4-byte BOOL marshalling declared on the import, so passing false
        /// sends 0 and true sends 1, through export _7.
        /// </summary>
        public virtual void NaturalRestriction(TopoDS.Face F, bool N)
        {
            try
            {
                BRep_Builder_NaturalRestriction_7(this.handle, (IntPtr)(OpenCascade.Handle)F, N);
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Edge-only form, export _8, mirroring MakeFace(F) for edges: the edge pointer is the only
        /// argument after the builder's.
        /// </summary>
        public virtual void MakeEdge(TopoDS.Edge E)
        {
            try
            {
                BRep_Builder_MakeEdge_8(this.handle, (IntPtr)(OpenCascade.Handle)E);
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Passes a 3D Geom.Curve C with tolerance Tol via export _9. UpdateEdge(E, C, Tol) has the
        /// same argument list but calls export _14.
        /// </summary>
        public virtual void MakeEdge(TopoDS.Edge E, Geom.Curve C, double Tol)
        {
            try
            {
                BRep_Builder_MakeEdge_9(this.handle, (IntPtr)(OpenCascade.Handle)E, (IntPtr)(OpenCascade.Handle)C, Tol);
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Adds location L between C and Tol, through export _10, following the same layout as
        /// MakeFace(F, S, L, Tol).
        /// </summary>
        public virtual void MakeEdge(TopoDS.Edge E, Geom.Curve C, TopLoc.Location L, double Tol)
        {
            try
            {
                BRep_Builder_MakeEdge_10(this.handle, (IntPtr)(OpenCascade.Handle)E, (IntPtr)(OpenCascade.Handle)C, (IntPtr)(OpenCascade.Handle)L, Tol);
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Sends a Poly.Polygon3D P with no tolerance via export _11; only the polygon's converted
        /// handle pointer crosses the boundary.
        /// </summary>
        public virtual void MakeEdge(TopoDS.Edge E, Poly.Polygon3D P)
        {
            try
            {
                BRep_Builder_MakeEdge_11(this.handle, (IntPtr)(OpenCascade.Handle)E, (IntPtr)(OpenCascade.Handle)P);
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// N, a Poly.PolygonOnTriangulation, and the triangulation T are both passed as handle
        /// pointers, in the order N then T, through export _12.
        /// </summary>
        public virtual void MakeEdge(TopoDS.Edge E, Poly.PolygonOnTriangulation N, Poly.Triangulation T)
        {
            try
            {
                BRep_Builder_MakeEdge_12(this.handle, (IntPtr)(OpenCascade.Handle)E, (IntPtr)(OpenCascade.Handle)N, (IntPtr)(OpenCascade.Handle)T);
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Same as above with location L appended last, through export _13. Here L comes after the
        /// mesh objects, unlike the curve and surface overloads, where it sits before Tol.
        /// </summary>
        public virtual void MakeEdge(TopoDS.Edge E, Poly.PolygonOnTriangulation N, Poly.Triangulation T, TopLoc.Location L)
        {
            try
            {
                BRep_Builder_MakeEdge_13(this.handle, (IntPtr)(OpenCascade.Handle)E, (IntPtr)(OpenCascade.Handle)N, (IntPtr)(OpenCascade.Handle)T, (IntPtr)(OpenCascade.Handle)L);
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Takes the same arguments as MakeEdge(E, C, Tol) but calls export _14, so the two are
        /// told apart only by method name, not by signature.
        /// </summary>
        public virtual void UpdateEdge(TopoDS.Edge E, Geom.Curve C, double Tol)
        {
            try
            {
                BRep_Builder_UpdateEdge_14(this.handle, (IntPtr)(OpenCascade.Handle)E, (IntPtr)(OpenCascade.Handle)C, Tol);
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Location form of the 3D-curve update, export _15; C and L keep the order used by
        /// MakeEdge(E, C, L, Tol).
        /// </summary>
        public virtual void UpdateEdge(TopoDS.Edge E, Geom.Curve C, TopLoc.Location L, double Tol)
        {
            try
            {
                BRep_Builder_UpdateEdge_15(this.handle, (IntPtr)(OpenCascade.Handle)E, (IntPtr)(OpenCascade.Handle)C, (IntPtr)(OpenCascade.Handle)L, Tol);
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Here C is a Geom2d.Curve tied to face F rather than to a surface and location; export
        /// _16 receives E, C, F and Tol in that order.
        /// </summary>
        public virtual void UpdateEdge(TopoDS.Edge E, Geom2d.Curve C, TopoDS.Face F, double Tol)
        {
            try
            {
                BRep_Builder_UpdateEdge_16(this.handle, (IntPtr)(OpenCascade.Handle)E, (IntPtr)(OpenCascade.Handle)C, (IntPtr)(OpenCascade.Handle)F, Tol);
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Two Geom2d curves C1 and C2 on one face F, via export _17. C1 always goes before C2, so
        /// swapping the arguments swaps their positions on the native side.
        /// </summary>
        public virtual void UpdateEdge(TopoDS.Edge E, Geom2d.Curve C1, Geom2d.Curve C2, TopoDS.Face F, double Tol)
        {
            try
            {
                BRep_Builder_UpdateEdge_17(this.handle, (IntPtr)(OpenCascade.Handle)E, (IntPtr)(OpenCascade.Handle)C1, (IntPtr)(OpenCascade.Handle)C2, (IntPtr)(OpenCascade.Handle)F, Tol);
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Surface-and-location counterpart of UpdateEdge(E, C, F, Tol): the face is replaced by S
        /// and L, both passed as handle pointers, through export _18.
        /// </summary>
        public virtual void UpdateEdge(TopoDS.Edge E, Geom2d.Curve C, Geom.Surface S, TopLoc.Location L, double Tol)
        {
            try
            {
                BRep_Builder_UpdateEdge_18(this.handle, (IntPtr)(OpenCascade.Handle)E, (IntPtr)(OpenCascade.Handle)C, (IntPtr)(OpenCascade.Handle)S, (IntPtr)(OpenCascade.Handle)L, Tol);
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Same as the previous overload plus Pf and Pl by reference at the end, via export _19.
        /// Callers must pass variables, and any value the export writes into them is visible once
        /// the call returns.
        /// </summary>
        public virtual void UpdateEdge(TopoDS.Edge E, Geom2d.Curve C, Geom.Surface S, TopLoc.Location L, double Tol, ref gp.Pnt2d Pf, ref gp.Pnt2d Pl)
        {
            try
            {
                BRep_Builder_UpdateEdge_19(this.handle, (IntPtr)(OpenCascade.Handle)E, (IntPtr)(OpenCascade.Handle)C, (IntPtr)(OpenCascade.Handle)S, (IntPtr)(OpenCascade.Handle)L, Tol, ref Pf, ref Pl);
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Two-curve version on surface S with location L, through export _20, in the order E, C1,
        /// C2, S, L, Tol.
        /// </summary>
        public virtual void UpdateEdge(TopoDS.Edge E, Geom2d.Curve C1, Geom2d.Curve C2, Geom.Surface S, TopLoc.Location L, double Tol)
        {
            try
            {
                BRep_Builder_UpdateEdge_20(this.handle, (IntPtr)(OpenCascade.Handle)E, (IntPtr)(OpenCascade.Handle)C1, (IntPtr)(OpenCascade.Handle)C2, (IntPtr)(OpenCascade.Handle)S, (IntPtr)(OpenCascade.Handle)L, Tol);
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Adds Pf and Pl by reference to the two-curve surface form, through export _21. With nine
        /// arguments, including the builder pointer, it is the longest import in this class.
        /// </summary>
        public virtual void UpdateEdge(TopoDS.Edge E, Geom2d.Curve C1, Geom2d.Curve C2, Geom.Surface S, TopLoc.Location L, double Tol, ref gp.Pnt2d Pf, ref gp.Pnt2d Pl)
        {
            try
            {
                BRep_Builder_UpdateEdge_21(this.handle, (IntPtr)(OpenCascade.Handle)E, (IntPtr)(OpenCascade.Handle)C1, (IntPtr)(OpenCascade.Handle)C2, (IntPtr)(OpenCascade.Handle)S, (IntPtr)(OpenCascade.Handle)L, Tol, ref Pf, ref Pl);
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Passes a Poly.Polygon3D to export _22, the update counterpart of MakeEdge(E, P), with
        /// the same two arguments.
        /// </summary>
        public virtual void UpdateEdge(TopoDS.Edge E, Poly.Polygon3D P)
        {
            try
            {
                BRep_Builder_UpdateEdge_22(this.handle, (IntPtr)(OpenCascade.Handle)E, (IntPtr)(OpenCascade.Handle)P);
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Same as the previous overload with location L after the polygon, through export _23.
        /// </summary>
        public virtual void UpdateEdge(TopoDS.Edge E, Poly.Polygon3D P, TopLoc.Location L)
        {
            try
            {
                BRep_Builder_UpdateEdge_23(this.handle, (IntPtr)(OpenCascade.Handle)E, (IntPtr)(OpenCascade.Handle)P, (IntPtr)(OpenCascade.Handle)L);
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Polygon-on-triangulation update, export _24, with the same arguments as MakeEdge(E, N,
        /// T) but a distinct entry point.
        /// </summary>
        public virtual void UpdateEdge(TopoDS.Edge E, Poly.PolygonOnTriangulation N, Poly.Triangulation T)
        {
            try
            {
                BRep_Builder_UpdateEdge_24(this.handle, (IntPtr)(OpenCascade.Handle)E, (IntPtr)(OpenCascade.Handle)N, (IntPtr)(OpenCascade.Handle)T);
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Adds location L last, after N and T, through export _25.
        /// </summary>
        public virtual void UpdateEdge(TopoDS.Edge E, Poly.PolygonOnTriangulation N, Poly.Triangulation T, TopLoc.Location L)
        {
            try
            {
                BRep_Builder_UpdateEdge_25(this.handle, (IntPtr)(OpenCascade.Handle)E, (IntPtr)(OpenCascade.Handle)N, (IntPtr)(OpenCascade.Handle)T, (IntPtr)(OpenCascade.Handle)L);
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Two polygons N1 and N2 on the single triangulation T, through export _26, in the order
        /// N1, N2, T.
        /// </summary>
        public virtual void UpdateEdge(TopoDS.Edge E, Poly.PolygonOnTriangulation N1, Poly.PolygonOnTriangulation N2, Poly.Triangulation T)
        {
            try
            {
                BRep_Builder_UpdateEdge_26(this.handle, (IntPtr)(OpenCascade.Handle)E, (IntPtr)(OpenCascade.Handle)N1, (IntPtr)(OpenCascade.Handle)N2, (IntPtr)(OpenCascade.Handle)T);
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Two-polygon form with location L appended after T, through export _27.
        /// </summary>
        public virtual void UpdateEdge(TopoDS.Edge E, Poly.PolygonOnTriangulation N1, Poly.PolygonOnTriangulation N2, Poly.Triangulation T, TopLoc.Location L)
        {
            try
            {
                BRep_Builder_UpdateEdge_27(this.handle, (IntPtr)(OpenCascade.Handle)E, (IntPtr)(OpenCascade.Handle)N1, (IntPtr)(OpenCascade.Handle)N2, (IntPtr)(OpenCascade.Handle)T, (IntPtr)(OpenCascade.Handle)L);
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Despite its name, S is a TopoDS.Face, not a surface. P is a Poly.Polygon2D, and both go
        /// to export _28 as handle pointers.
        /// </summary>
        public virtual void UpdateEdge(TopoDS.Edge E, Poly.Polygon2D P, TopoDS.Face S)
        {
            try
            {
                BRep_Builder_UpdateEdge_28(this.handle, (IntPtr)(OpenCascade.Handle)E, (IntPtr)(OpenCascade.Handle)P, (IntPtr)(OpenCascade.Handle)S);
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Here the location is named T rather than L; it is still a TopLoc.Location and is passed
        /// after P and S, through export _29.
        /// </summary>
        public virtual void UpdateEdge(TopoDS.Edge E, Poly.Polygon2D P, Geom.Surface S, TopLoc.Location T)
        {
            try
            {
                BRep_Builder_UpdateEdge_29(this.handle, (IntPtr)(OpenCascade.Handle)E, (IntPtr)(OpenCascade.Handle)P, (IntPtr)(OpenCascade.Handle)S, (IntPtr)(OpenCascade.Handle)T);
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Two Poly.Polygon2D values P1 and P2 on face S (again a face despite the name), through
        /// export _30, with P1 before P2.
        /// </summary>
        public virtual void UpdateEdge(TopoDS.Edge E, Poly.Polygon2D P1, Poly.Polygon2D P2, TopoDS.Face S)
        {
            try
            {
                BRep_Builder_UpdateEdge_30(this.handle, (IntPtr)(OpenCascade.Handle)E, (IntPtr)(OpenCascade.Handle)P1, (IntPtr)(OpenCascade.Handle)P2, (IntPtr)(OpenCascade.Handle)S);
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Two 2D polygons on surface S with location L, through export _31, in the order P1, P2,
        /// S, L.
        /// </summary>
        public virtual void UpdateEdge(TopoDS.Edge E, Poly.Polygon2D P1, Poly.Polygon2D P2, Geom.Surface S, TopLoc.Location L)
        {
            try
            {
                BRep_Builder_UpdateEdge_31(this.handle, (IntPtr)(OpenCascade.Handle)E, (IntPtr)(OpenCascade.Handle)P1, (IntPtr)(OpenCascade.Handle)P2, (IntPtr)(OpenCascade.Handle)S, (IntPtr)(OpenCascade.Handle)L);
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Tolerance-only edge update through export _32, with the same layout as UpdateFace(F,
        /// Tol) and UpdateVertex(V, Tol).
        /// </summary>
        public virtual void UpdateEdge(TopoDS.Edge E, double Tol)
        {
            try
            {
                BRep_Builder_UpdateEdge_32(this.handle, (IntPtr)(OpenCascade.Handle)E, Tol);
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Sends the edge, the faces F1 and F2, and the continuity C through export _33; C crosses
        /// as a 32-bit integer because of the enum marshalling on the import.
        /// </summary>
        public virtual void Continuity(TopoDS.Edge E, TopoDS.Face F1, TopoDS.Face F2, GeomAbs.Shape C)
        {
            try
            {
                BRep_Builder_Continuity_33(this.handle, (IntPtr)(OpenCascade.Handle)E, (IntPtr)(OpenCascade.Handle)F1, (IntPtr)(OpenCascade.Handle)F2, C);
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Surface form of Continuity through export _34. Surfaces S1 and S2 come first, then
        /// locations L1 and L2, so L1 pairs with S1 only by position; crossed arguments are not
        /// checked in managed code.
        /// </summary>
        public virtual void Continuity(TopoDS.Edge E, Geom.Surface S1, Geom.Surface S2, TopLoc.Location L1, TopLoc.Location L2, GeomAbs.Shape C)
        {
            try
            {
                BRep_Builder_Continuity_34(this.handle, (IntPtr)(OpenCascade.Handle)E, (IntPtr)(OpenCascade.Handle)S1, (IntPtr)(OpenCascade.Handle)S2, (IntPtr)(OpenCascade.Handle)L1, (IntPtr)(OpenCascade.Handle)L2, C);
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// S is a flag here, not a surface; it is sent as a 4-byte BOOL through export _35.
        /// </summary>
        public virtual void SameParameter(TopoDS.Edge E, bool S)
        {
            try
            {
                BRep_Builder_SameParameter_35(this.handle, (IntPtr)(OpenCascade.Handle)E, S);
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Same flag pattern as SameParameter, through export _36; S is again a bool, sent as 0 or
        /// 1.
        /// </summary>
        public virtual void SameRange(TopoDS.Edge E, bool S)
        {
            try
            {
                BRep_Builder_SameRange_36(this.handle, (IntPtr)(OpenCascade.Handle)E, S);
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Flag D is sent as a 4-byte BOOL to export _37.
        /// </summary>
        public virtual void Degenerated(TopoDS.Edge E, bool D)
        {
            try
            {
                BRep_Builder_Degenerated_37(this.handle, (IntPtr)(OpenCascade.Handle)E, D);
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// First and Last go by value in that order, then Only3d as a BOOL, through export _38. For
        /// example, Range(E, 0.0, 10.0, true) sends 0.0, 10.0 and 1. There is no managed check that
        /// First is below Last.
        /// </summary>
        public virtual void Range(TopoDS.Edge E, double First, double Last, bool Only3d)
        {
            try
            {
                BRep_Builder_Range_38(this.handle, (IntPtr)(OpenCascade.Handle)E, First, Last, Only3d);
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Range tied to surface S and location L through export _39; here the two pointers precede
        /// the First and Last pair.
        /// </summary>
        public virtual void Range(TopoDS.Edge E, Geom.Surface S, TopLoc.Location L, double First, double Last)
        {
            try
            {
                BRep_Builder_Range_39(this.handle, (IntPtr)(OpenCascade.Handle)E, (IntPtr)(OpenCascade.Handle)S, (IntPtr)(OpenCascade.Handle)L, First, Last);
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Face form of Range through export _40, sending E, F, First and Last in that order.
        /// </summary>
        public virtual void Range(TopoDS.Edge E, TopoDS.Face F, double First, double Last)
        {
            try
            {
                BRep_Builder_Range_40(this.handle, (IntPtr)(OpenCascade.Handle)E, (IntPtr)(OpenCascade.Handle)F, First, Last);
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Passes Ein then Eout to export _41. The arguments are positional, so swapping them swaps
        /// their roles on the native side.
        /// </summary>
        public virtual void Transfert(TopoDS.Edge Ein, TopoDS.Edge Eout)
        {
            try
            {
                BRep_Builder_Transfert_41(this.handle, (IntPtr)(OpenCascade.Handle)Ein, (IntPtr)(OpenCascade.Handle)Eout);
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Vertex-only form, export _42, following the same single-argument shape as MakeFace(F)
        /// and MakeEdge(E).
        /// </summary>
        public virtual void MakeVertex(TopoDS.Vertex V)
        {
            try
            {
                BRep_Builder_MakeVertex_42(this.handle, (IntPtr)(OpenCascade.Handle)V);
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Makes the vertex with point P and tolerance Tol via export _43. P is passed by
        /// reference, so the caller must supply a variable, and any write by the export is visible
        /// afterwards.
        /// </summary>
        public virtual void MakeVertex(TopoDS.Vertex V, ref gp.Pnt P, double Tol)
        {
            try
            {
                BRep_Builder_MakeVertex_43(this.handle, (IntPtr)(OpenCascade.Handle)V, ref P, Tol);
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Same argument shape as MakeVertex(V, P, Tol), but calls export _44; only the method name
        /// separates the two.
        /// </summary>
        public virtual void UpdateVertex(TopoDS.Vertex V, ref gp.Pnt P, double Tol)
        {
            try
            {
                BRep_Builder_UpdateVertex_44(this.handle, (IntPtr)(OpenCascade.Handle)V, ref P, Tol);
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// P here is a double parameter value on edge E, not a point; export _45 receives V, P, E
        /// and Tol.
        /// </summary>
        public virtual void UpdateVertex(TopoDS.Vertex V, double P, TopoDS.Edge E, double Tol)
        {
            try
            {
                BRep_Builder_UpdateVertex_45(this.handle, (IntPtr)(OpenCascade.Handle)V, P, (IntPtr)(OpenCascade.Handle)E, Tol);
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Adds face F after edge E, through export _46, in the order V, P, E, F, Tol.
        /// </summary>
        public virtual void UpdateVertex(TopoDS.Vertex V, double P, TopoDS.Edge E, TopoDS.Face F, double Tol)
        {
            try
            {
                BRep_Builder_UpdateVertex_46(this.handle, (IntPtr)(OpenCascade.Handle)V, P, (IntPtr)(OpenCascade.Handle)E, (IntPtr)(OpenCascade.Handle)F, Tol);
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Surface-and-location form, export _47, sending V, P, E, S, L, Tol; the double P sits
        /// between the two pointers V and E.
        /// </summary>
        public virtual void UpdateVertex(TopoDS.Vertex V, double P, TopoDS.Edge E, Geom.Surface S, TopLoc.Location L, double Tol)
        {
            try
            {
                BRep_Builder_UpdateVertex_47(this.handle, (IntPtr)(OpenCascade.Handle)V, P, (IntPtr)(OpenCascade.Handle)E, (IntPtr)(OpenCascade.Handle)S, (IntPtr)(OpenCascade.Handle)L, Tol);
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Ve is the vertex, and V is a double beside U, not a vertex. U and V go by value in that
        /// order before face F, through export _48.
        /// </summary>
        public virtual void UpdateVertex(TopoDS.Vertex Ve, double U, double V, TopoDS.Face F, double Tol)
        {
            try
            {
                BRep_Builder_UpdateVertex_48(this.handle, (IntPtr)(OpenCascade.Handle)Ve, U, V, (IntPtr)(OpenCascade.Handle)F, Tol);
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Tolerance-only vertex update, through export _49.
        /// </summary>
        public virtual void UpdateVertex(TopoDS.Vertex V, double Tol)
        {
            try
            {
                BRep_Builder_UpdateVertex_49(this.handle, (IntPtr)(OpenCascade.Handle)V, Tol);
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Extends Transfert with a vertex pair, sending Ein, Eout, Vin, Vout in that order through
        /// export _50; the same positional rule applies as for the edge-only overload.
        /// </summary>
        public virtual void Transfert(TopoDS.Edge Ein, TopoDS.Edge Eout, TopoDS.Vertex Vin, TopoDS.Vertex Vout)
        {
            try
            {
                BRep_Builder_Transfert_50(this.handle, (IntPtr)(OpenCascade.Handle)Ein, (IntPtr)(OpenCascade.Handle)Eout, (IntPtr)(OpenCascade.Handle)Vin, (IntPtr)(OpenCascade.Handle)Vout);
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Creates a new native builder. The base receives IntPtr.Zero first because the native
        /// pointer is not known yet, and the body then stores the create export's result in handle.
        /// </summary>
        public Builder() :
            base(System.IntPtr.Zero)
        {
            // Until the assignment completes, handle stays zero. If the create export raises a
            // native fault, the constructor throws OpenCascade.Exception and the object never gets
            // a non-zero handle.
            try
            {
                this.handle = BRep_Builder_Create_51();
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                // Same translation as in the methods: a native structured exception during
                // creation becomes an OpenCascade.Exception with no message and no inner
                // exception.
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                // An access violation during creation is reported with the same fixed message the
                // methods use, so callers cannot tell from the exception alone whether creation or
                // a later call failed.
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        #endregion
    }
}
