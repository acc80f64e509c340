/*
 * Wraps a native representation context on top of RepresentationContext, built from a geometric, a
 * global-unit and a global-uncertainty part. Each public method forwards this.handle to one
 * exported OCasToDotNet.dll function. Setters convert managed wrappers to native handles, and
 * getters wrap returned pointers through OpenCascade.Handle.Create, then cast with as. The object
 * can be filled through three Init overloads or through individual setters. It is read back either
 * as whole component contexts or through the dimension, units and uncertainty accessors with their
 * indexed and count helpers. Native faults from any call are rethrown as OpenCascade.Exception.
 */
namespace StepGeom
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    [SuppressUnmanagedCodeSecurity]
    [global::OpenCascade.ClassId(2298)]
    public class GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx : global::StepRepr.RepresentationContext
    {
        /// <summary>
        /// There is one native entry point per public method, and the trailing number in each
        /// EntryPoint keeps the three Init forms and the other overloads apart. Every signature
        /// must match its export, since marshaling relies on these declarations.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx_Create_0", CallingConvention = CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx_Create_0();
        /// <summary>
        /// First Init form: only identifier and type strings, each as a handle.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx_Init_1", CallingConvention = CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        private static extern void StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx_Init_1(IntPtr handle, IntPtr aContextIdentifier, IntPtr aContextType);
        /// <summary>
        /// Second Init form: the two strings plus three component context handles, in the same
        /// order as the managed overload.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx_Init_2", CallingConvention = CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        private static extern void StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx_Init_2(IntPtr handle, IntPtr aContextIdentifier, IntPtr aContextType, IntPtr aGeometricRepresentationCtx, IntPtr aGlobalUnitAssignedCtx, IntPtr aGlobalUncertaintyAssignedCtx);
        /// <summary>
        /// Third Init form: the two strings, the dimension passed by value as int, and two array
        /// handles for units and uncertainties.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx_Init_3", CallingConvention = CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        private static extern void StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx_Init_3(IntPtr handle, IntPtr aContextIdentifier, IntPtr aContextType, int aCoordinateSpaceDimension, IntPtr aUnits, IntPtr anUncertainty);
        /// <summary>
        /// Set/get pair for the geometric component; the getter returns a raw pointer that the
        /// managed side wraps.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx_SetGeometricRepresentationContext_4", CallingConvention = CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        private static extern void StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx_SetGeometricRepresentationContext_4(IntPtr handle, IntPtr aGeometricRepresentationContext);
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx_GeometricRepresentationContext_5", CallingConvention = CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx_GeometricRepresentationContext_5(IntPtr handle);
        /// <summary>
        /// Set/get pair for the unit-assigned component; the setter takes the component's native
        /// handle as IntPtr.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx_SetGlobalUnitAssignedContext_6", CallingConvention = CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        private static extern void StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx_SetGlobalUnitAssignedContext_6(IntPtr handle, IntPtr aGlobalUnitAssignedContext);
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx_GlobalUnitAssignedContext_7", CallingConvention = CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx_GlobalUnitAssignedContext_7(IntPtr handle);
        /// <summary>
        /// Set/get pair for the uncertainty-assigned component, declared like the other two.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx_SetGlobalUncertaintyAssignedContext_8", CallingConvention = CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        private static extern void StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx_SetGlobalUncertaintyAssignedContext_8(IntPtr handle, IntPtr aGlobalUncertaintyAssignedCtx);
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx_GlobalUncertaintyAssignedContext_9", CallingConvention = CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx_GlobalUncertaintyAssignedContext_9(IntPtr handle);
        /// <summary>
        /// The coordinate dimension crosses as a plain int in both directions, with no marshaling
        /// beyond copying the value.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx_SetCoordinateSpaceDimension_10", CallingConvention = CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        private static extern void StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx_SetCoordinateSpaceDimension_10(IntPtr handle, int aCoordinateSpaceDimension);
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx_CoordinateSpaceDimension_11", CallingConvention = CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx_CoordinateSpaceDimension_11(IntPtr handle);
        /// <summary>
        /// Set/get pair for the units array; the whole array crosses as one pointer.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx_SetUnits_12", CallingConvention = CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        private static extern void StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx_SetUnits_12(IntPtr handle, IntPtr aUnits);
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx_Units_13", CallingConvention = CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx_Units_13(IntPtr handle);
        /// <summary>
        /// Indexed element read: num goes across unchanged, so its valid range is decided by native
        /// code.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx_UnitsValue_14", CallingConvention = CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx_UnitsValue_14(IntPtr handle, int num);
        /// <summary>
        /// Element count for the units array, the companion of UnitsValue.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx_NbUnits_15", CallingConvention = CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx_NbUnits_15(IntPtr handle);
        /// <summary>
        /// Set/get pair for the uncertainty array, same shape as the units pair.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx_SetUncertainty_16", CallingConvention = CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        private static extern void StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx_SetUncertainty_16(IntPtr handle, IntPtr aUncertainty);
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx_Uncertainty_17", CallingConvention = CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx_Uncertainty_17(IntPtr handle);
        /// <summary>
        /// Element read for the uncertainty array, indexed the same way as UnitsValue.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx_UncertaintyValue_18", CallingConvention = CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx_UncertaintyValue_18(IntPtr handle, int num);
        /// <summary>
        /// Element count for the uncertainty array, paired with UncertaintyValue.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx_NbUncertainty_19", CallingConvention = CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx_NbUncertainty_19(IntPtr handle);

        /// <summary>
        /// Adopts an existing native pointer without creating a new native object.
        /// </summary>
        internal GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx(IntPtr h) : base(h)
        {
        }

        /// <summary>
        /// Creates a new native context. The base gets IntPtr.Zero, and handle is assigned only if
        /// the create call returns normally.
        /// </summary>
        public GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx() : base(IntPtr.Zero)
        {
            try
            {
                this.handle = StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx_Create_0();
            }
            catch (SEHException)
            {
                // SEHException is the runtime's general wrapper for a native structured exception.
                // It is replaced by an OpenCascade.Exception without a message, so the native
                // detail is not carried over.
                throw new global::OpenCascade.Exception();
            }
            catch (AccessViolationException e)
            {
                // Access violations map to the same exception type with a fixed message, so
                // callers catch one type for either failure.
                throw new global::OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Sets only the identifier and type strings; no component context or array is passed by
        /// this overload.
        /// </summary>
        public virtual void Init(global::TCollection.HAsciiString aContextIdentifier, global::TCollection.HAsciiString aContextType)
        {
            try
            {
                // Each HAsciiString wrapper goes through the explicit cast to OpenCascade.Handle
                // and then to IntPtr, because the extern accepts only raw pointers.
                StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx_Init_1(this.handle, (IntPtr)(global::OpenCascade.Handle)aContextIdentifier, (IntPtr)(global::OpenCascade.Handle)aContextType);
            }
            catch (SEHException)
            {
                throw new global::OpenCascade.Exception();
            }
            catch (AccessViolationException e)
            {
                throw new global::OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Builds the combined context from ready-made component objects. Each argument is
        /// converted through the explicit OpenCascade.Handle conversion in the order identifier,
        /// type, geometric, unit, uncertainty. That order must match the extern's parameter order,
        /// since swapping two same-typed IntPtr arguments would still compile.
        /// </summary>
        public virtual void Init(global::TCollection.HAsciiString aContextIdentifier, global::TCollection.HAsciiString aContextType, global::StepGeom.GeometricRepresentationContext aGeometricRepresentationCtx, global::StepRepr.GlobalUnitAssignedContext aGlobalUnitAssignedCtx, global::StepRepr.GlobalUncertaintyAssignedContext aGlobalUncertaintyAssignedCtx)
        {
            try
            {
                StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx_Init_2(this.handle, (IntPtr)(global::OpenCascade.Handle)aContextIdentifier, (IntPtr)(global::OpenCascade.Handle)aContextType, (IntPtr)(global::OpenCascade.Handle)aGeometricRepresentationCtx, (IntPtr)(global::OpenCascade.Handle)aGlobalUnitAssignedCtx, (IntPtr)(global::OpenCascade.Handle)aGlobalUncertaintyAssignedCtx);
            }
            catch (SEHException)
            {
                throw new global::OpenCascade.Exception();
            }
            catch (AccessViolationException e)
            {
                throw new global::OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Alternative to the component form that supplies the coordinate dimension and both arrays
        /// directly. For example, Init(id, type, 3, units, unc) sends 3 as a plain int. The managed
        /// side checks neither the dimension nor the array lengths, and the two arrays need not
        /// have matching sizes here.
        /// </summary>
        public virtual void Init(global::TCollection.HAsciiString aContextIdentifier, global::TCollection.HAsciiString aContextType, int aCoordinateSpaceDimension, global::StepBasic.HArray1OfNamedUnit aUnits, global::StepBasic.HArray1OfUncertaintyMeasureWithUnit anUncertainty)
        {
            try
            {
                StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx_Init_3(this.handle, (IntPtr)(global::OpenCascade.Handle)aContextIdentifier, (IntPtr)(global::OpenCascade.Handle)aContextType, aCoordinateSpaceDimension, (IntPtr)(global::OpenCascade.Handle)aUnits, (IntPtr)(global::OpenCascade.Handle)anUncertainty);
            }
            catch (SEHException)
            {
                throw new global::OpenCascade.Exception();
            }
            catch (AccessViolationException e)
            {
                throw new global::OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Replaces the geometric component by passing its native handle.
        /// </summary>
        public virtual void SetGeometricRepresentationContext(global::StepGeom.GeometricRepresentationContext aGeometricRepresentationContext)
        {
            try
            {
                StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx_SetGeometricRepresentationContext_4(this.handle, (IntPtr)(global::OpenCascade.Handle)aGeometricRepresentationContext);
            }
            catch (SEHException)
            {
                throw new global::OpenCascade.Exception();
            }
            catch (AccessViolationException e)
            {
                throw new global::OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Wraps the returned pointer with Handle.Create and casts with as. The result is therefore
        /// null, not an InvalidCastException, when the created wrapper is not a
        /// GeometricRepresentationContext.
        /// </summary>
        public virtual global::StepGeom.GeometricRepresentationContext GeometricRepresentationContext()
        {
            try
            {
                global::StepGeom.GeometricRepresentationContext __ret = global::OpenCascade.Handle.Create(StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx_GeometricRepresentationContext_5(this.handle)) as global::StepGeom.GeometricRepresentationContext;
                return __ret;
            }
            catch (SEHException)
            {
                throw new global::OpenCascade.Exception();
            }
            catch (AccessViolationException e)
            {
                throw new global::OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Setter for the unit-assigned component, with the same handle conversion as the other
        /// setters.
        /// </summary>
        public virtual void SetGlobalUnitAssignedContext(global::StepRepr.GlobalUnitAssignedContext aGlobalUnitAssignedContext)
        {
            try
            {
                StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx_SetGlobalUnitAssignedContext_6(this.handle, (IntPtr)(global::OpenCascade.Handle)aGlobalUnitAssignedContext);
            }
            catch (SEHException)
            {
                throw new global::OpenCascade.Exception();
            }
            catch (AccessViolationException e)
            {
                throw new global::OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Same wrap-and-cast as GeometricRepresentationContext: a wrapper of another type yields
        /// null instead of throwing.
        /// </summary>
        public virtual global::StepRepr.GlobalUnitAssignedContext GlobalUnitAssignedContext()
        {
            try
            {
                global::StepRepr.GlobalUnitAssignedContext __ret = global::OpenCascade.Handle.Create(StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx_GlobalUnitAssignedContext_7(this.handle)) as global::StepRepr.GlobalUnitAssignedContext;
                return __ret;
            }
            catch (SEHException)
            {
                throw new global::OpenCascade.Exception();
            }
            catch (AccessViolationException e)
            {
                throw new global::OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Setter for the uncertainty component; the argument goes on as a native handle with no
        /// managed null check.
        /// </summary>
        public virtual void SetGlobalUncertaintyAssignedContext(global::StepRepr.GlobalUncertaintyAssignedContext aGlobalUncertaintyAssignedCtx)
        {
            try
            {
                StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx_SetGlobalUncertaintyAssignedContext_8(this.handle, (IntPtr)(global::OpenCascade.Handle)aGlobalUncertaintyAssignedCtx);
            }
            catch (SEHException)
            {
                throw new global::OpenCascade.Exception();
            }
            catch (AccessViolationException e)
            {
                throw new global::OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Uses the as cast like the other component getters, so callers should test for null when
        /// the type may differ.
        /// </summary>
        public virtual global::StepRepr.GlobalUncertaintyAssignedContext GlobalUncertaintyAssignedContext()
        {
            try
            {
                global::StepRepr.GlobalUncertaintyAssignedContext __ret = global::OpenCascade.Handle.Create(StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx_GlobalUncertaintyAssignedContext_9(this.handle)) as global::StepRepr.GlobalUncertaintyAssignedContext;
                return __ret;
            }
            catch (SEHException)
            {
                throw new global::OpenCascade.Exception();
            }
            catch (AccessViolationException e)
            {
                throw new global::OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Writes the dimension as a raw int. For example, 2 or 3 go through unchanged, and nothing
        /// here rejects 0 or negative values.
        /// </summary>
        public virtual void SetCoordinateSpaceDimension(int aCoordinateSpaceDimension)
        {
            try
            {
                StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx_SetCoordinateSpaceDimension_10(this.handle, aCoordinateSpaceDimension);
            }
            catch (SEHException)
            {
                throw new global::OpenCascade.Exception();
            }
            catch (AccessViolationException e)
            {
                throw new global::OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Returns the int reported by native code; the wrapper caches no value.
        /// </summary>
        public virtual int CoordinateSpaceDimension()
        {
            try
            {
                int __ret = StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx_CoordinateSpaceDimension_11(this.handle);
                return __ret;
            }
            catch (SEHException)
            {
                throw new global::OpenCascade.Exception();
            }
            catch (AccessViolationException e)
            {
                throw new global::OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Passes an entire units array as one handle, not element by element.
        /// </summary>
        public virtual void SetUnits(global::StepBasic.HArray1OfNamedUnit aUnits)
        {
            try
            {
                // The array wrapper is converted with the same two-step cast used for the strings
                // in Init.
                StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx_SetUnits_12(this.handle, (IntPtr)(global::OpenCascade.Handle)aUnits);
            }
            catch (SEHException)
            {
                throw new global::OpenCascade.Exception();
            }
            catch (AccessViolationException e)
            {
                throw new global::OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Returns the whole units array, wrapped with Handle.Create and cast with as. UnitsValue
        /// and NbUnits read single entries and the count without going through this array wrapper.
        /// </summary>
        public virtual global::StepBasic.HArray1OfNamedUnit Units()
        {
            try
            {
                global::StepBasic.HArray1OfNamedUnit __ret = global::OpenCascade.Handle.Create(StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx_Units_13(this.handle)) as global::StepBasic.HArray1OfNamedUnit;
                return __ret;
            }
            catch (SEHException)
            {
                throw new global::OpenCascade.Exception();
            }
            catch (AccessViolationException e)
            {
                throw new global::OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Reads one unit by index in a single native call. num is forwarded unchanged and is not
        /// checked against NbUnits here; if native code faults on it, the fault surfaces as
        /// OpenCascade.Exception.
        /// </summary>
        public virtual global::StepBasic.NamedUnit UnitsValue(int num)
        {
            try
            {
                global::StepBasic.NamedUnit __ret = global::OpenCascade.Handle.Create(StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx_UnitsValue_14(this.handle, num)) as global::StepBasic.NamedUnit;
                return __ret;
            }
            catch (SEHException)
            {
                throw new global::OpenCascade.Exception();
            }
            catch (AccessViolationException e)
            {
                throw new global::OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Count reported by native code; a loop over UnitsValue can take its bound from this
        /// value.
        /// </summary>
        public virtual int NbUnits()
        {
            try
            {
                int __ret = StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx_NbUnits_15(this.handle);
                return __ret;
            }
            catch (SEHException)
            {
                throw new global::OpenCascade.Exception();
            }
            catch (AccessViolationException e)
            {
                throw new global::OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Passes an entire uncertainty array as one handle, the same kind of array the third Init
        /// overload accepts.
        /// </summary>
        public virtual void SetUncertainty(global::StepBasic.HArray1OfUncertaintyMeasureWithUnit aUncertainty)
        {
            try
            {
                StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx_SetUncertainty_16(this.handle, (IntPtr)(global::OpenCascade.Handle)aUncertainty);
            }
            catch (SEHException)
            {
                throw new global::OpenCascade.Exception();
            }
            catch (AccessViolationException e)
            {
                throw new global::OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Array getter with the same wrap-and-cast pattern as Units, giving null on a type
        /// mismatch.
        /// </summary>
        public virtual global::StepBasic.HArray1OfUncertaintyMeasureWithUnit Uncertainty()
        {
            try
            {
                global::StepBasic.HArray1OfUncertaintyMeasureWithUnit __ret = global::OpenCascade.Handle.Create(StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx_Uncertainty_17(this.handle)) as global::StepBasic.HArray1OfUncertaintyMeasureWithUnit;
                return __ret;
            }
            catch (SEHException)
            {
                throw new global::OpenCascade.Exception();
            }
            catch (AccessViolationException e)
            {
                throw new global::OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Indexed read mirroring UnitsValue. num is forwarded as-is, and the element is wrapped
        /// and cast to UncertaintyMeasureWithUnit, giving null if the wrapper type differs.
        /// </summary>
        public virtual global::StepBasic.UncertaintyMeasureWithUnit UncertaintyValue(int num)
        {
            try
            {
                global::StepBasic.UncertaintyMeasureWithUnit __ret = global::OpenCascade.Handle.Create(StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx_UncertaintyValue_18(this.handle, num)) as global::StepBasic.UncertaintyMeasureWithUnit;
                return __ret;
            }
            catch (SEHException)
            {
                throw new global::OpenCascade.Exception();
            }
            catch (AccessViolationException e)
            {
                throw new global::OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Uncertainty entry count from native code, used with UncertaintyValue when iterating.
        /// </summary>
        public virtual int NbUncertainty()
        {
            try
            {
                int __ret = StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx_NbUncertainty_19(this.handle);
                return __ret;
            }
            catch (SEHException)
            {
                throw new global::OpenCascade.Exception();
            }
            catch (AccessViolationException e)
            {
                throw new global::OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    }
}
