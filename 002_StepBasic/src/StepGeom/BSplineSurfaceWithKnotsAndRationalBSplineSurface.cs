/*
 * Wraps a native STEP geometry entity that joins a B-spline surface with explicit knots and a
 * rational B-spline surface with weights. Every call is forwarded through P/Invoke to a matching
 * export in OCasToDotNet.dll. The managed object holds no data of its own apart from the inherited
 * handle field, which each method passes as the first native argument. That handle must point at a
 * live native object before any other member runs, so the public constructor creates one, or the
 * internal constructor wraps one. Data then goes in through one of the three Init overloads or the
 * setters and comes back through the getters, the counts and the indexed value readers. Each
 * public member turns SEHException and AccessViolationException from the native call into
 * OpenCascade.Exception.
 */
namespace StepGeom {
    using System;
    using System.Runtime.InteropServices;
    using OpenCascade;
    
    /// <summary>
    /// SuppressUnmanagedCodeSecurity is set on the class and on every import. It skips the
    /// code-access-security stack walk that the runtime would otherwise do on each native call.
    /// </summary>
    [OpenCascade.ClassId(2272)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public class BSplineSurfaceWithKnotsAndRationalBSplineSurface : BSplineSurface {
        
        /// <summary>
        /// Wraps an existing native pointer h without creating a new native object. The pointer
        /// goes unchanged to the base class, and this class adds no ownership or release logic of
        /// its own. Because the constructor is internal, only code in the same assembly can wrap
        /// raw pointers this way.
        /// </summary>
        internal BSplineSurfaceWithKnotsAndRationalBSplineSurface(System.IntPtr h) : 
                base(h) {
        }
        
        /// <summary>
        /// Each extern binds to an export by its exact name, using the stdcall convention. If a
        /// name or parameter list here is changed without changing the native export to match, the
        /// first call fails to bind at run time instead of at compile time.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern System.IntPtr StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_Create_0();
        
        /// <summary>
        /// The base constructor needs a pointer argument, so IntPtr.Zero is passed first and the
        /// real native object is stored in handle afterwards. If creation throws, the translated
        /// exception leaves the constructor and the caller never gets an instance.
        /// </summary>
        public BSplineSurfaceWithKnotsAndRationalBSplineSurface() : 
                base(IntPtr.Zero) {
            try {
                // Create_0 takes no arguments, so the new native entity starts with whatever the
                // native default constructor gives it. Its fields are filled later through Init or
                // the setters.
                this.handle = StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_Create_0();
            }
            catch (System.Runtime.InteropServices.SEHException exc) {
                // A structured exception from native code is rethrown as an OpenCascade.Exception
                // with no message. The SEHException is not attached as an inner exception, so its
                // error code does not reach the caller.
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException exa) {
                // An access violation during the native call, for example through a zero or stale
                // handle, becomes an OpenCascade.Exception with a fixed message. Every wrapper
                // below repeats this pair of catch clauses. Any other exception type passes
                // through untranslated.
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// The four enum parameters are marshalled as 4-byte integers (I4). The numeric values of
        /// BSplineSurfaceForm and Logical on the managed side must therefore match the native
        /// enumerations one for one, or the flags arrive with the wrong meaning.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_Init_1(System.IntPtr handle, System.IntPtr aName, int aUDegree, int aVDegree, System.IntPtr aControlPointsList, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] StepGeom.BSplineSurfaceForm aSurfaceForm, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] StepData.Logical aUClosed, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] StepData.Logical aVClosed, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] StepData.Logical aSelfIntersect);
        
        /// <summary>
        /// This overload fills only the fields shared by all B-spline surfaces: the name, the U and
        /// V degrees, the control-point grid, the surface form and the three logical flags. It
        /// passes no knot or weight data.
        /// </summary>
        public virtual void Init(TCollection.HAsciiString aName, int aUDegree, int aVDegree, StepGeom.HArray2OfCartesianPoint aControlPointsList, StepGeom.BSplineSurfaceForm aSurfaceForm, StepData.Logical aUClosed, StepData.Logical aVClosed, StepData.Logical aSelfIntersect) {
            try {
                // Each reference argument is cast first to OpenCascade.Handle and then to IntPtr,
                // so the call carries the wrapped native pointer. The native side reads arguments
                // by position, so this order must match Init_1's declaration exactly.
                StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_Init_1(this.handle, (System.IntPtr)(OpenCascade.Handle)aName, aUDegree, aVDegree, (System.IntPtr)(OpenCascade.Handle)aControlPointsList, aSurfaceForm, aUClosed, aVClosed, aSelfIntersect);
            }
            catch (System.Runtime.InteropServices.SEHException exc) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException exa) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// This import has the same leading nine parameters as Init_1, plus two trailing pointers
        /// for the sub-entities.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_Init_2(System.IntPtr handle, System.IntPtr aName, int aUDegree, int aVDegree, System.IntPtr aControlPointsList, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] StepGeom.BSplineSurfaceForm aSurfaceForm, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] StepData.Logical aUClosed, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] StepData.Logical aVClosed, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] StepData.Logical aSelfIntersect, System.IntPtr aBSplineSurfaceWithKnots, System.IntPtr aRationalBSplineSurface);
        
        /// <summary>
        /// This overload takes the same eight shared fields plus two already-built entities: one
        /// for the knot part and one for the rational part. Both are passed by handle after the
        /// shared arguments. Use it when those two entities already exist, rather than passing raw
        /// arrays through the third overload.
        /// </summary>
        public virtual void Init(TCollection.HAsciiString aName, int aUDegree, int aVDegree, StepGeom.HArray2OfCartesianPoint aControlPointsList, StepGeom.BSplineSurfaceForm aSurfaceForm, StepData.Logical aUClosed, StepData.Logical aVClosed, StepData.Logical aSelfIntersect, StepGeom.BSplineSurfaceWithKnots aBSplineSurfaceWithKnots, StepGeom.RationalBSplineSurface aRationalBSplineSurface) {
            try {
                // The knot entity comes before the rational entity, matching the Init_2
                // declaration. Both go through the same Handle-to-IntPtr conversion as the other
                // reference arguments.
                StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_Init_2(this.handle, (System.IntPtr)(OpenCascade.Handle)aName, aUDegree, aVDegree, (System.IntPtr)(OpenCascade.Handle)aControlPointsList, aSurfaceForm, aUClosed, aVClosed, aSelfIntersect, (System.IntPtr)(OpenCascade.Handle)aBSplineSurfaceWithKnots, (System.IntPtr)(OpenCascade.Handle)aRationalBSplineSurface);
            }
            catch (System.Runtime.InteropServices.SEHException exc) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException exa) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// KnotType is marshalled as I4 like the other enums. It sits between the four array
        /// pointers and the weights pointer, so any change to this list must keep that exact order.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_Init_3(System.IntPtr handle, System.IntPtr aName, int aUDegree, int aVDegree, System.IntPtr aControlPointsList, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] StepGeom.BSplineSurfaceForm aSurfaceForm, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] StepData.Logical aUClosed, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] StepData.Logical aVClosed, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] StepData.Logical aSelfIntersect, System.IntPtr aUMultiplicities, System.IntPtr aVMultiplicities, System.IntPtr aUKnots, System.IntPtr aVKnots, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] StepGeom.KnotType aKnotSpec, System.IntPtr aWeightsData);
        
        /// <summary>
        /// This overload takes the knot and weight data directly: U and V multiplicity arrays, U
        /// and V knot arrays, the knot specification and a 2-D weight grid. The managed side checks
        /// none of these against each other. In a consistent B-spline, the U multiplicities add up
        /// to the number of control points in U plus UDegree plus 1. For example, with UDegree 3
        /// and 4 points, {4, 4} sums to 8 = 4 + 3 + 1.
        /// </summary>
        public virtual void Init(TCollection.HAsciiString aName, int aUDegree, int aVDegree, StepGeom.HArray2OfCartesianPoint aControlPointsList, StepGeom.BSplineSurfaceForm aSurfaceForm, StepData.Logical aUClosed, StepData.Logical aVClosed, StepData.Logical aSelfIntersect, TColStd.HArray1OfInteger aUMultiplicities, TColStd.HArray1OfInteger aVMultiplicities, TColStd.HArray1OfReal aUKnots, TColStd.HArray1OfReal aVKnots, StepGeom.KnotType aKnotSpec, TColStd.HArray2OfReal aWeightsData) {
            try {
                // U comes before V for both multiplicities and knots. Swapping aUKnots and aVKnots
                // still compiles, because both are HArray1OfReal, but it silently exchanges the
                // two parameter directions. The same holds for the two integer arrays.
                StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_Init_3(this.handle, (System.IntPtr)(OpenCascade.Handle)aName, aUDegree, aVDegree, (System.IntPtr)(OpenCascade.Handle)aControlPointsList, aSurfaceForm, aUClosed, aVClosed, aSelfIntersect, (System.IntPtr)(OpenCascade.Handle)aUMultiplicities, (System.IntPtr)(OpenCascade.Handle)aVMultiplicities, (System.IntPtr)(OpenCascade.Handle)aUKnots, (System.IntPtr)(OpenCascade.Handle)aVKnots, aKnotSpec, (System.IntPtr)(OpenCascade.Handle)aWeightsData);
            }
            catch (System.Runtime.InteropServices.SEHException exc) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException exa) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// This is the import for the setter below. It takes the entity's handle and the new
        /// sub-entity's pointer.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_SetBSplineSurfaceWithKnots_4(System.IntPtr handle, System.IntPtr aBSplineSurfaceWithKnots);
        
        /// <summary>
        /// Replaces the stored knot sub-entity by passing its native pointer. Nothing is cached on
        /// the managed side, so the change is visible at once through the matching getter.
        /// </summary>
        public virtual void SetBSplineSurfaceWithKnots(StepGeom.BSplineSurfaceWithKnots aBSplineSurfaceWithKnots) {
            try {
                StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_SetBSplineSurfaceWithKnots_4(this.handle, (System.IntPtr)(OpenCascade.Handle)aBSplineSurfaceWithKnots);
            }
            catch (System.Runtime.InteropServices.SEHException exc) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException exa) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Returns a raw native pointer. The getter below turns it into a managed wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern System.IntPtr StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_BSplineSurfaceWithKnots_5(System.IntPtr handle);
        
        /// <summary>
        /// Reads the knot sub-entity back. OpenCascade.Handle.Create wraps the returned native
        /// pointer in a managed object.
        /// </summary>
        public virtual StepGeom.BSplineSurfaceWithKnots BSplineSurfaceWithKnots() {
            try {
                // The as cast yields null instead of throwing when the object Handle.Create
                // produces is not a BSplineSurfaceWithKnots. Callers cannot tell that case from a
                // genuine null result, so they should check before use.
                StepGeom.BSplineSurfaceWithKnots _Sched = OpenCascade.Handle.Create(StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_BSplineSurfaceWithKnots_5(this.handle)) as StepGeom.BSplineSurfaceWithKnots;
                return _Sched;
            }
            catch (System.Runtime.InteropServices.SEHException exc) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException exa) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// This is the import for the rational-part setter. It has the same shape as the knot-part
        /// import.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_SetRationalBSplineSurface_6(System.IntPtr handle, System.IntPtr aRationalBSplineSurface);
        
        /// <summary>
        /// Replaces the stored rational sub-entity. Like the knot setter, it passes only the
        /// handle, and no managed copy is kept.
        /// </summary>
        public virtual void SetRationalBSplineSurface(StepGeom.RationalBSplineSurface aRationalBSplineSurface) {
            try {
                StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_SetRationalBSplineSurface_6(this.handle, (System.IntPtr)(OpenCascade.Handle)aRationalBSplineSurface);
            }
            catch (System.Runtime.InteropServices.SEHException exc) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException exa) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern System.IntPtr StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_RationalBSplineSurface_7(System.IntPtr handle);
        
        /// <summary>
        /// Reads the rational sub-entity back through Handle.Create, just as
        /// BSplineSurfaceWithKnots does for the knot part.
        /// </summary>
        public virtual StepGeom.RationalBSplineSurface RationalBSplineSurface() {
            try {
                // The as cast returns null if the wrapped object is not a RationalBSplineSurface,
                // so a null result needs a check before use.
                StepGeom.RationalBSplineSurface _Sched = OpenCascade.Handle.Create(StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_RationalBSplineSurface_7(this.handle)) as StepGeom.RationalBSplineSurface;
                return _Sched;
            }
            catch (System.Runtime.InteropServices.SEHException exc) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException exa) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// This import takes the entity's handle and the native pointer of the new U multiplicity
        /// array.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_SetUMultiplicities_8(System.IntPtr handle, System.IntPtr aUMultiplicities);
        
        /// <summary>
        /// Replaces the U multiplicity array as a whole. Each multiplicity pairs with one U knot,
        /// so the array given to SetUKnots should keep the same length. For example, knots {0, 0.5,
        /// 1} go with three multiplicities such as {4, 1, 4}.
        /// </summary>
        public virtual void SetUMultiplicities(TColStd.HArray1OfInteger aUMultiplicities) {
            try {
                StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_SetUMultiplicities_8(this.handle, (System.IntPtr)(OpenCascade.Handle)aUMultiplicities);
            }
            catch (System.Runtime.InteropServices.SEHException exc) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException exa) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern System.IntPtr StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_UMultiplicities_9(System.IntPtr handle);
        
        /// <summary>
        /// Returns the whole U multiplicity array as a managed wrapper. It is null if Handle.Create
        /// yields a different type.
        /// </summary>
        public virtual TColStd.HArray1OfInteger UMultiplicities() {
            try {
                TColStd.HArray1OfInteger _Sched = OpenCascade.Handle.Create(StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_UMultiplicities_9(this.handle)) as TColStd.HArray1OfInteger;
                return _Sched;
            }
            catch (System.Runtime.InteropServices.SEHException exc) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException exa) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern int StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_UMultiplicitiesValue_10(System.IntPtr handle, int num);
        
        /// <summary>
        /// Reads a single U multiplicity at index num. The index is forwarded unchanged with no
        /// managed range check. An out-of-range num is handled only by native code, and a
        /// structured exception raised there reaches the caller as OpenCascade.Exception.
        /// </summary>
        public virtual int UMultiplicitiesValue(int num) {
            try {
                int _Sched = StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_UMultiplicitiesValue_10(this.handle, num);
                return _Sched;
            }
            catch (System.Runtime.InteropServices.SEHException exc) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException exa) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern int StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_NbUMultiplicities_11(System.IntPtr handle);
        
        /// <summary>
        /// Returns the number of U multiplicities without fetching the array wrapper. Together with
        /// UMultiplicitiesValue, it lets a caller walk the entries one native call at a time. With
        /// {4, 1, 4} it gives 3, while the entries add up to 9.
        /// </summary>
        public virtual int NbUMultiplicities() {
            try {
                int _Sched = StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_NbUMultiplicities_11(this.handle);
                return _Sched;
            }
            catch (System.Runtime.InteropServices.SEHException exc) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException exa) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// This is the V-direction counterpart of the U multiplicity import and has the same
        /// two-pointer shape.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_SetVMultiplicities_12(System.IntPtr handle, System.IntPtr aVMultiplicities);
        
        /// <summary>
        /// Replaces the V multiplicity array. It must stay paired one-to-one with the V knot array,
        /// just as the U arrays are paired.
        /// </summary>
        public virtual void SetVMultiplicities(TColStd.HArray1OfInteger aVMultiplicities) {
            try {
                StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_SetVMultiplicities_12(this.handle, (System.IntPtr)(OpenCascade.Handle)aVMultiplicities);
            }
            catch (System.Runtime.InteropServices.SEHException exc) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException exa) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern System.IntPtr StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_VMultiplicities_13(System.IntPtr handle);
        
        /// <summary>
        /// Returns the V multiplicity array. The as cast yields null on a type mismatch.
        /// </summary>
        public virtual TColStd.HArray1OfInteger VMultiplicities() {
            try {
                TColStd.HArray1OfInteger _Sched = OpenCascade.Handle.Create(StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_VMultiplicities_13(this.handle)) as TColStd.HArray1OfInteger;
                return _Sched;
            }
            catch (System.Runtime.InteropServices.SEHException exc) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException exa) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern int StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_VMultiplicitiesValue_14(System.IntPtr handle, int num);
        
        /// <summary>
        /// Reads one V multiplicity. As in the U case, num is not range-checked here, and native
        /// failures surface as OpenCascade.Exception.
        /// </summary>
        public virtual int VMultiplicitiesValue(int num) {
            try {
                int _Sched = StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_VMultiplicitiesValue_14(this.handle, num);
                return _Sched;
            }
            catch (System.Runtime.InteropServices.SEHException exc) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException exa) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern int StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_NbVMultiplicities_15(System.IntPtr handle);
        
        /// <summary>
        /// Returns the V multiplicity count. For consistent data it equals NbVKnots, since each
        /// distinct V knot has one multiplicity.
        /// </summary>
        public virtual int NbVMultiplicities() {
            try {
                int _Sched = StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_NbVMultiplicities_15(this.handle);
                return _Sched;
            }
            catch (System.Runtime.InteropServices.SEHException exc) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException exa) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// This import takes the native pointer of a real-valued U knot array.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_SetUKnots_16(System.IntPtr handle, System.IntPtr aUKnots);
        
        /// <summary>
        /// Replaces the U knot values. Repeated knots are expressed through multiplicities, so in
        /// consistent data the values strictly increase, for example {0, 0.5, 1} rather than {0, 0,
        /// 0, 0, 0.5, 1, 1, 1, 1}.
        /// </summary>
        public virtual void SetUKnots(TColStd.HArray1OfReal aUKnots) {
            try {
                StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_SetUKnots_16(this.handle, (System.IntPtr)(OpenCascade.Handle)aUKnots);
            }
            catch (System.Runtime.InteropServices.SEHException exc) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException exa) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern System.IntPtr StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_UKnots_17(System.IntPtr handle);
        
        /// <summary>
        /// Returns the U knot array as a managed wrapper. It is null if Handle.Create does not
        /// produce an HArray1OfReal.
        /// </summary>
        public virtual TColStd.HArray1OfReal UKnots() {
            try {
                TColStd.HArray1OfReal _Sched = OpenCascade.Handle.Create(StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_UKnots_17(this.handle)) as TColStd.HArray1OfReal;
                return _Sched;
            }
            catch (System.Runtime.InteropServices.SEHException exc) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException exa) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// This import returns a double directly, so no handle wrapping is involved for single knot
        /// values.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern double StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_UKnotsValue_18(System.IntPtr handle, int num);
        
        /// <summary>
        /// Reads the U knot at index num. The index is not checked here, so range errors come only
        /// from native code and arrive as OpenCascade.Exception.
        /// </summary>
        public virtual double UKnotsValue(int num) {
            try {
                double _Sched = StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_UKnotsValue_18(this.handle, num);
                return _Sched;
            }
            catch (System.Runtime.InteropServices.SEHException exc) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException exa) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern int StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_NbUKnots_19(System.IntPtr handle);
        
        /// <summary>
        /// Returns the number of U knots. In consistent data it matches NbUMultiplicities.
        /// </summary>
        public virtual int NbUKnots() {
            try {
                int _Sched = StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_NbUKnots_19(this.handle);
                return _Sched;
            }
            catch (System.Runtime.InteropServices.SEHException exc) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException exa) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// This import takes the native pointer of a real-valued V knot array.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_SetVKnots_20(System.IntPtr handle, System.IntPtr aVKnots);
        
        /// <summary>
        /// Replaces the V knot values. The same ordering and pairing rules apply as for the U
        /// knots.
        /// </summary>
        public virtual void SetVKnots(TColStd.HArray1OfReal aVKnots) {
            try {
                StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_SetVKnots_20(this.handle, (System.IntPtr)(OpenCascade.Handle)aVKnots);
            }
            catch (System.Runtime.InteropServices.SEHException exc) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException exa) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern System.IntPtr StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_VKnots_21(System.IntPtr handle);
        
        /// <summary>
        /// Returns the V knot array through Handle.Create. A type mismatch gives null.
        /// </summary>
        public virtual TColStd.HArray1OfReal VKnots() {
            try {
                TColStd.HArray1OfReal _Sched = OpenCascade.Handle.Create(StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_VKnots_21(this.handle)) as TColStd.HArray1OfReal;
                return _Sched;
            }
            catch (System.Runtime.InteropServices.SEHException exc) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException exa) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern double StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_VKnotsValue_22(System.IntPtr handle, int num);
        
        /// <summary>
        /// Reads the V knot at index num, which is forwarded unchecked to native code.
        /// </summary>
        public virtual double VKnotsValue(int num) {
            try {
                double _Sched = StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_VKnotsValue_22(this.handle, num);
                return _Sched;
            }
            catch (System.Runtime.InteropServices.SEHException exc) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException exa) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern int StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_NbVKnots_23(System.IntPtr handle);
        
        /// <summary>
        /// Returns the number of V knots. This is the bound to use with VKnotsValue.
        /// </summary>
        public virtual int NbVKnots() {
            try {
                int _Sched = StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_NbVKnots_23(this.handle);
                return _Sched;
            }
            catch (System.Runtime.InteropServices.SEHException exc) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException exa) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// The KnotType argument is marshalled as a 4-byte integer, so the managed and native enum
        /// numbering must agree.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_SetKnotSpec_24(System.IntPtr handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] StepGeom.KnotType aKnotSpec);
        
        /// <summary>
        /// Stores the knot specification on the native entity. The value is passed by number only,
        /// with no managed validation.
        /// </summary>
        public virtual void SetKnotSpec(StepGeom.KnotType aKnotSpec) {
            try {
                StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_SetKnotSpec_24(this.handle, aKnotSpec);
            }
            catch (System.Runtime.InteropServices.SEHException exc) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException exa) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// The return type has no MarshalAs attribute, so the enum comes back as its underlying
        /// integer value.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern StepGeom.KnotType StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_KnotSpec_25(System.IntPtr handle);
        
        /// <summary>
        /// Reads the knot specification. A native value outside KnotType's named members still
        /// comes back as a KnotType holding that number, because C# enums are not range-checked.
        /// </summary>
        public virtual StepGeom.KnotType KnotSpec() {
            try {
                StepGeom.KnotType _Sched = StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_KnotSpec_25(this.handle);
                return _Sched;
            }
            catch (System.Runtime.InteropServices.SEHException exc) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException exa) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// This import takes the native pointer of a 2-D real array of weights.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_SetWeightsData_26(System.IntPtr handle, System.IntPtr aWeightsData);
        
        /// <summary>
        /// Replaces the weight grid. In a consistent rational surface, the grid has the same
        /// dimensions as the control-point grid, one weight per control point. For example, 4 by 5
        /// points need 4 by 5 weights, 20 in all.
        /// </summary>
        public virtual void SetWeightsData(TColStd.HArray2OfReal aWeightsData) {
            try {
                StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_SetWeightsData_26(this.handle, (System.IntPtr)(OpenCascade.Handle)aWeightsData);
            }
            catch (System.Runtime.InteropServices.SEHException exc) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException exa) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern System.IntPtr StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_WeightsData_27(System.IntPtr handle);
        
        /// <summary>
        /// Returns the whole weight grid as an HArray2OfReal wrapper, or null if Handle.Create
        /// yields another type.
        /// </summary>
        public virtual TColStd.HArray2OfReal WeightsData() {
            try {
                TColStd.HArray2OfReal _Sched = OpenCascade.Handle.Create(StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_WeightsData_27(this.handle)) as TColStd.HArray2OfReal;
                return _Sched;
            }
            catch (System.Runtime.InteropServices.SEHException exc) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException exa) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Both indices are passed as plain integers, and the import returns the weight as a
        /// double.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern double StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_WeightsDataValue_28(System.IntPtr handle, int num1, int num2);
        
        /// <summary>
        /// Reads the weight at (num1, num2). num1 runs along the dimension counted by
        /// NbWeightsDataI, and num2 along the one counted by NbWeightsDataJ. Neither index is
        /// checked before the native call.
        /// </summary>
        public virtual double WeightsDataValue(int num1, int num2) {
            try {
                double _Sched = StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_WeightsDataValue_28(this.handle, num1, num2);
                return _Sched;
            }
            catch (System.Runtime.InteropServices.SEHException exc) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException exa) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern int StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_NbWeightsDataI_29(System.IntPtr handle);
        
        /// <summary>
        /// Returns the size of the weight grid's first dimension, which bounds num1 in
        /// WeightsDataValue. For a 4 by 5 grid it gives 4.
        /// </summary>
        public virtual int NbWeightsDataI() {
            try {
                int _Sched = StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_NbWeightsDataI_29(this.handle);
                return _Sched;
            }
            catch (System.Runtime.InteropServices.SEHException exc) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException exa) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern int StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_NbWeightsDataJ_30(System.IntPtr handle);
        
        /// <summary>
        /// Returns the size of the second dimension, which bounds num2. For the same 4 by 5 grid it
        /// gives 5.
        /// </summary>
        public virtual int NbWeightsDataJ() {
            try {
                int _Sched = StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_NbWeightsDataJ_30(this.handle);
                return _Sched;
            }
            catch (System.Runtime.InteropServices.SEHException exc) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException exa) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    }
}
