/*
 * Wraps a native representation context that combines a geometric representation context with a
 * global unit assignment, extending StepRepr.RepresentationContext. Three Init overloads of
 * growing detail fill it, and setter and getter pairs cover the component contexts, the coordinate
 * space dimension and the unit array. Units can also be read one at a time by index. Each method
 * passes the inherited handle first to a StdCall export in OCasToDotNet.dll and converts null
 * object arguments to IntPtr.Zero. Returned pointers become wrappers through
 * OpenCascade.Handle.Create with an as-cast, and native faults are rethrown as
 * OpenCascade.Exception.
 */
namespace StepGeom {

using System;
using System.Runtime.InteropServices;
using System.Security;
using global::OpenCascade;

	//There is no Dispose() member function, because we are not
	//the owner of the embedded OCC object.

	/// <summary>
	/// ID : 2295
	/// </summary>
    [ClassId(2295)]
    [SuppressUnmanagedCodeSecurity]
    public class GeometricRepresentationContextAndGlobalUnitAssignedContext : StepRepr.RepresentationContext  {
        /// <summary>
        /// Of the exports in this class, only this one takes no handle; all the others receive the
        /// wrapped pointer as their first argument.
        /// </summary>
        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        static extern unsafe IntPtr StepGeom_GeometricRepresentationContextAndGlobalUnitAssignedContext_Create_0();

        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        static extern unsafe void StepGeom_GeometricRepresentationContextAndGlobalUnitAssignedContext_Init_1(IntPtr handle, IntPtr aContextIdentifier, IntPtr aContextType);

        /// <summary>
        /// Init_2 carries two extra raw pointers for the component contexts. They are passed by
        /// position, so this order must match the native export's parameter order exactly.
        /// </summary>
        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        static extern unsafe void StepGeom_GeometricRepresentationContextAndGlobalUnitAssignedContext_Init_2(IntPtr handle, IntPtr aContextIdentifier, IntPtr aContextType, IntPtr aGeometricRepresentationContext, IntPtr aGlobalUnitAssignedContext);

        /// <summary>
        /// Init_3 mixes an int passed by value with pointer arguments, and the dimension is neither
        /// wrapped nor validated on the managed side.
        /// </summary>
        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        static extern unsafe void StepGeom_GeometricRepresentationContextAndGlobalUnitAssignedContext_Init_3(IntPtr handle, IntPtr aContextIdentifier, IntPtr aContextType, int aCoordinateSpaceDimension, IntPtr aUnits);

        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        static extern unsafe void StepGeom_GeometricRepresentationContextAndGlobalUnitAssignedContext_SetGeometricRepresentationContext_4(IntPtr handle, IntPtr aGeometricRepresentationContext);

        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        static extern unsafe IntPtr StepGeom_GeometricRepresentationContextAndGlobalUnitAssignedContext_GeometricRepresentationContext_5(IntPtr handle);

        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        static extern unsafe void StepGeom_GeometricRepresentationContextAndGlobalUnitAssignedContext_SetGlobalUnitAssignedContext_6(IntPtr handle, IntPtr aGlobalUnitAssignedContext);

        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        static extern unsafe IntPtr StepGeom_GeometricRepresentationContextAndGlobalUnitAssignedContext_GlobalUnitAssignedContext_7(IntPtr handle);

        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        static extern unsafe void StepGeom_GeometricRepresentationContextAndGlobalUnitAssignedContext_SetCoordinateSpaceDimension_8(IntPtr handle, int aCoordinateSpaceDimension);

        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        static extern unsafe int StepGeom_GeometricRepresentationContextAndGlobalUnitAssignedContext_CoordinateSpaceDimension_9(IntPtr handle);

        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        static extern unsafe void StepGeom_GeometricRepresentationContextAndGlobalUnitAssignedContext_SetUnits_10(IntPtr handle, IntPtr aUnits);

        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        static extern unsafe IntPtr StepGeom_GeometricRepresentationContextAndGlobalUnitAssignedContext_Units_11(IntPtr handle);

        /// <summary>
        /// The index is passed as a plain int, with no managed bounds check against NbUnits before
        /// the call.
        /// </summary>
        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        static extern unsafe IntPtr StepGeom_GeometricRepresentationContextAndGlobalUnitAssignedContext_UnitsValue_12(IntPtr handle, int num);

        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        static extern unsafe int StepGeom_GeometricRepresentationContextAndGlobalUnitAssignedContext_NbUnits_13(IntPtr handle);

        /// <summary>
        /// Adopts an existing native pointer without creating anything; the public constructor
        /// below is the one that allocates.
        /// </summary>
        internal GeometricRepresentationContextAndGlobalUnitAssignedContext(IntPtr h) : base(h)
        {}

        /// <summary>
        /// The base is built with IntPtr.Zero, and the Create result is stored only if Create
        /// returns normally. If the native call faults, the exception leaves the constructor before
        /// any handle is assigned.
        /// </summary>
        public GeometricRepresentationContextAndGlobalUnitAssignedContext() : base(IntPtr.Zero)
        {
            try {
                handle = StepGeom_GeometricRepresentationContextAndGlobalUnitAssignedContext_Create_0();
            } catch(SEHException e) {
                throw new OpenCascade.Exception();
            } catch(AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Passes only the identifier and type. Nothing about the component contexts, the dimension
        /// or the units is sent by this overload.
        /// </summary>
        public virtual void Init(TCollection.HAsciiString aContextIdentifier, TCollection.HAsciiString aContextType)
        {
            try {
                StepGeom_GeometricRepresentationContextAndGlobalUnitAssignedContext_Init_1((handle), (aContextIdentifier == null) ? IntPtr.Zero : (aContextIdentifier).Handle, (aContextType == null) ? IntPtr.Zero : (aContextType).Handle);
            } catch(SEHException e) {
                throw new OpenCascade.Exception();
            } catch(AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Sends the two strings plus both component contexts, and each of the four references is
        /// null-checked on its own. For example, (id, type, null, g) sends the handles of id, type
        /// and g, with IntPtr.Zero in third place.
        /// </summary>
        public virtual void Init(TCollection.HAsciiString aContextIdentifier, TCollection.HAsciiString aContextType, GeometricRepresentationContext aGeometricRepresentationContext, StepRepr.GlobalUnitAssignedContext aGlobalUnitAssignedContext)
        {
            try {
                StepGeom_GeometricRepresentationContextAndGlobalUnitAssignedContext_Init_2((handle), (aContextIdentifier == null) ? IntPtr.Zero : (aContextIdentifier).Handle, (aContextType == null) ? IntPtr.Zero : (aContextType).Handle, (aGeometricRepresentationContext == null) ? IntPtr.Zero : (aGeometricRepresentationContext).Handle, (aGlobalUnitAssignedContext == null) ? IntPtr.Zero : (aGlobalUnitAssignedContext).Handle);
            } catch(SEHException e) {
                throw new OpenCascade.Exception();
            } catch(AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// This is the only Init that takes a value type. aCoordinateSpaceDimension crosses
        /// unchanged, so 3 arrives as 3, and a negative value is not rejected here.
        /// </summary>
        public virtual void Init(TCollection.HAsciiString aContextIdentifier, TCollection.HAsciiString aContextType, int aCoordinateSpaceDimension, StepBasic.HArray1OfNamedUnit aUnits)
        {
            try {
                StepGeom_GeometricRepresentationContextAndGlobalUnitAssignedContext_Init_3((handle), (aContextIdentifier == null) ? IntPtr.Zero : (aContextIdentifier).Handle, (aContextType == null) ? IntPtr.Zero : (aContextType).Handle, aCoordinateSpaceDimension, (aUnits == null) ? IntPtr.Zero : (aUnits).Handle);
            } catch(SEHException e) {
                throw new OpenCascade.Exception();
            } catch(AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Replaces one component context by handle. Each setter in this class sends a single value
        /// and returns nothing, so a caller reads back through the matching getter to see what
        /// native code now holds.
        /// </summary>
        public virtual void SetGeometricRepresentationContext(GeometricRepresentationContext aGeometricRepresentationContext)
        {
            try {
                StepGeom_GeometricRepresentationContextAndGlobalUnitAssignedContext_SetGeometricRepresentationContext_4((handle), (aGeometricRepresentationContext == null) ? IntPtr.Zero : (aGeometricRepresentationContext).Handle);
            } catch(SEHException e) {
                throw new OpenCascade.Exception();
            } catch(AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Wraps the returned pointer with OpenCascade.Handle.Create. The as-cast yields null
        /// instead of throwing when the created wrapper is not a GeometricRepresentationContext.
        /// </summary>
        public virtual GeometricRepresentationContext GeometricRepresentationContext()
        {
            try {
                GeometricRepresentationContext __OCC_ret = OpenCascade.Handle.Create(StepGeom_GeometricRepresentationContextAndGlobalUnitAssignedContext_GeometricRepresentationContext_5((handle))) as GeometricRepresentationContext;
                return __OCC_ret;
            } catch(SEHException e) {
                throw new OpenCascade.Exception();
            } catch(AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Follows the same pattern as the other setter: null becomes IntPtr.Zero, and the pointer
        /// is forwarded unchanged.
        /// </summary>
        public virtual void SetGlobalUnitAssignedContext(StepRepr.GlobalUnitAssignedContext aGlobalUnitAssignedContext)
        {
            try {
                StepGeom_GeometricRepresentationContextAndGlobalUnitAssignedContext_SetGlobalUnitAssignedContext_6((handle), (aGlobalUnitAssignedContext == null) ? IntPtr.Zero : (aGlobalUnitAssignedContext).Handle);
            } catch(SEHException e) {
                throw new OpenCascade.Exception();
            } catch(AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// The result is typed as StepRepr.GlobalUnitAssignedContext, matching the setter's
        /// parameter, and it is null when the cast does not fit.
        /// </summary>
        public virtual StepRepr.GlobalUnitAssignedContext GlobalUnitAssignedContext()
        {
            try {
                StepRepr.GlobalUnitAssignedContext __OCC_ret = OpenCascade.Handle.Create(StepGeom_GeometricRepresentationContextAndGlobalUnitAssignedContext_GlobalUnitAssignedContext_7((handle))) as StepRepr.GlobalUnitAssignedContext;
                return __OCC_ret;
            } catch(SEHException e) {
                throw new OpenCascade.Exception();
            } catch(AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// The dimension is forwarded as a raw int with no range check, so values such as 2 or 3
        /// pass through exactly as given.
        /// </summary>
        public virtual void SetCoordinateSpaceDimension(int aCoordinateSpaceDimension)
        {
            try {
                StepGeom_GeometricRepresentationContextAndGlobalUnitAssignedContext_SetCoordinateSpaceDimension_8((handle), aCoordinateSpaceDimension);
            } catch(SEHException e) {
                throw new OpenCascade.Exception();
            } catch(AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Reads the dimension back from native code on every call, since nothing is cached in the
        /// wrapper.
        /// </summary>
        public virtual int CoordinateSpaceDimension()
        {
            try {
                int __OCC_ret = StepGeom_GeometricRepresentationContextAndGlobalUnitAssignedContext_CoordinateSpaceDimension_9((handle));
                return __OCC_ret;
            } catch(SEHException e) {
                throw new OpenCascade.Exception();
            } catch(AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Replaces the whole unit array by handle; this class has no setter for individual
        /// entries.
        /// </summary>
        public virtual void SetUnits(StepBasic.HArray1OfNamedUnit aUnits)
        {
            try {
                StepGeom_GeometricRepresentationContextAndGlobalUnitAssignedContext_SetUnits_10((handle), (aUnits == null) ? IntPtr.Zero : (aUnits).Handle);
            } catch(SEHException e) {
                throw new OpenCascade.Exception();
            } catch(AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Returns the unit array as a StepBasic.HArray1OfNamedUnit wrapper, or null if the cast
        /// fails. UnitsValue and NbUnits give per-item access without building this array wrapper.
        /// </summary>
        public virtual StepBasic.HArray1OfNamedUnit Units()
        {
            try {
                StepBasic.HArray1OfNamedUnit __OCC_ret = OpenCascade.Handle.Create(StepGeom_GeometricRepresentationContextAndGlobalUnitAssignedContext_Units_11((handle))) as StepBasic.HArray1OfNamedUnit;
                return __OCC_ret;
            } catch(SEHException e) {
                throw new OpenCascade.Exception();
            } catch(AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Forwards num as is. Because there is no managed check, native code alone deals with an
        /// index outside the range NbUnits implies, and any structured exception it raises becomes
        /// OpenCascade.Exception.
        /// </summary>
        public virtual StepBasic.NamedUnit UnitsValue(int num)
        {
            try {
                StepBasic.NamedUnit __OCC_ret = OpenCascade.Handle.Create(StepGeom_GeometricRepresentationContextAndGlobalUnitAssignedContext_UnitsValue_12((handle), num)) as StepBasic.NamedUnit;
                return __OCC_ret;
            } catch(SEHException e) {
                throw new OpenCascade.Exception();
            } catch(AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Returns the native unit count as an int; used with UnitsValue, it lets a caller read the
        /// units one at a time.
        /// </summary>
        public virtual int NbUnits()
        {
            try {
                int __OCC_ret = StepGeom_GeometricRepresentationContextAndGlobalUnitAssignedContext_NbUnits_13((handle));
                return __OCC_ret;
            } catch(SEHException e) {
                throw new OpenCascade.Exception();
            } catch(AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    };
}
