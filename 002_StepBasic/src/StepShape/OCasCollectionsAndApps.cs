/*
 * Wraps native STEP entity classes so .NET code can create and use them through P/Invoke calls
 * into OCasToDotNet.dll. Each public constructor first passes IntPtr.Zero to its base and then
 * stores the pointer returned by a native Create function in the inherited handle field. Each
 * method forwards that handle, plus its arguments, to a matching native export. Returned object
 * pointers are wrapped with OpenCascade.Handle.Create and narrowed with an as-cast. Every native
 * call converts SEHException and AccessViolationException into OpenCascade.Exception, so callers
 * handle only that one exception type.
 */
namespace StepShape
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    /// <summary>
    /// Combines a measure, reached through Measure and SetMeasure, with an array of value
    /// qualifiers. It inherits its name and handle plumbing from StepRepr.RepresentationItem.
    /// </summary>
    [global::OpenCascade.ClassId(2507), SuppressUnmanagedCodeSecurity]
    public class MeasureRepresentationItemAndQualifiedRepresentationItem : StepRepr.RepresentationItem
    {

        /// <summary>
        /// Wraps a native pointer that already exists, without calling the native Create, so no
        /// second native object is made.
        /// </summary>
        internal MeasureRepresentationItemAndQualifiedRepresentationItem (IntPtr h): base(h)
        {
        }

        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
        private static extern IntPtr StepShape_MeasureRepresentationItemAndQualifiedRepresentationItem_Create_0();
        /// <summary>
        /// The base(IntPtr.Zero) call leaves handle at zero until the native Create returns. If
        /// Create throws, the exception leaves the constructor and the caller never gets a
        /// half-built instance.
        /// </summary>
        public MeasureRepresentationItemAndQualifiedRepresentationItem() : base(IntPtr.Zero)
        {
            try {
                this.handle = StepShape_MeasureRepresentationItemAndQualifiedRepresentationItem_Create_0();
            }
            catch (SEHException) {
                // A structured native exception is turned into an OpenCascade.Exception with no
                // message. Callers therefore cannot tell this case apart from other native
                // failures by its text.
                throw new global::OpenCascade.Exception();
            }
            catch (AccessViolationException) {
                // A native access violation is turned into an OpenCascade.Exception with a fixed
                // message. This replaces the runtime's own exception type.
                throw new global::OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
        private static extern void StepShape_MeasureRepresentationItemAndQualifiedRepresentationItem_Init_1(IntPtr handle, IntPtr aName, IntPtr aValueComponent, IntPtr aUnitComponent, IntPtr qualifiers);
        /// <summary>
        /// Sets the name, the value and unit parts of the measure, and the qualifier array in one
        /// native call. The wrapper arguments go where the native signature expects IntPtr, so they
        /// rely on a conversion from these wrapper types to IntPtr.
        /// </summary>
        public virtual void Init(TCollection.HAsciiString aName, StepBasic.MeasureValueMember aValueComponent, StepBasic.Unit aUnitComponent, StepShape.HArray1OfValueQualifier qualifiers)
        {
            try {
                StepShape_MeasureRepresentationItemAndQualifiedRepresentationItem_Init_1(this.handle, aName, aValueComponent, aUnitComponent, qualifiers);
            }
            catch (SEHException) {
                throw new global::OpenCascade.Exception();
            }
            catch (AccessViolationException) {
                throw new global::OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
        private static extern void StepShape_MeasureRepresentationItemAndQualifiedRepresentationItem_SetMeasure_2(IntPtr handle, IntPtr Measure);
        /// <summary>
        /// Replaces the whole measure-with-unit object in one call, as opposed to the separate
        /// value and unit arguments of Init.
        /// </summary>
        public virtual void SetMeasure(StepBasic.MeasureWithUnit Measure)
        {
            try {
                StepShape_MeasureRepresentationItemAndQualifiedRepresentationItem_SetMeasure_2(this.handle, Measure);
            }
            catch (SEHException) {
                throw new global::OpenCascade.Exception();
            }
            catch (AccessViolationException) {
                throw new global::OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
        private static extern IntPtr StepShape_MeasureRepresentationItemAndQualifiedRepresentationItem_Measure_3(IntPtr handle);
        /// <summary>
        /// The native pointer is wrapped by OpenCascade.Handle.Create. The as-cast then yields null
        /// instead of throwing if the wrapper is not a StepBasic.MeasureWithUnit.
        /// </summary>
        public virtual StepBasic.MeasureWithUnit Measure()
        {
            try {
                StepBasic.MeasureWithUnit __result;
                object __result__ = global::OpenCascade.Handle.Create(StepShape_MeasureRepresentationItemAndQualifiedRepresentationItem_Measure_3(this.handle));
                __result = (__result__ as StepBasic.MeasureWithUnit);
                return __result;
            }
            catch (SEHException) {
                throw new global::OpenCascade.Exception();
            }
            catch (AccessViolationException) {
                throw new global::OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
        private static extern IntPtr StepShape_MeasureRepresentationItemAndQualifiedRepresentationItem_Qualifiers_4(IntPtr handle);
        /// <summary>
        /// Returns a wrapper for the qualifier array held by the native object, not a managed copy.
        /// The as-cast gives null when the wrapper is of another type.
        /// </summary>
        public virtual StepShape.HArray1OfValueQualifier Qualifiers()
        {
            try {
                StepShape.HArray1OfValueQualifier __result;
                object __result__ = global::OpenCascade.Handle.Create(StepShape_MeasureRepresentationItemAndQualifiedRepresentationItem_Qualifiers_4(this.handle));
                __result = (__result__ as StepShape.HArray1OfValueQualifier);
                return __result;
            }
            catch (SEHException) {
                throw new global::OpenCascade.Exception();
            }
            catch (AccessViolationException) {
                throw new global::OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
        private static extern int StepShape_MeasureRepresentationItemAndQualifiedRepresentationItem_NbQualifiers_5(IntPtr handle);
        /// <summary>
        /// The native function returns the count as a plain int, so no handle wrapping or cast is
        /// needed here.
        /// </summary>
        public virtual int NbQualifiers()
        {
            try {
                int __result;
                __result = StepShape_MeasureRepresentationItemAndQualifiedRepresentationItem_NbQualifiers_5(this.handle);
                return __result;
            }
            catch (SEHException) {
                throw new global::OpenCascade.Exception();
            }
            catch (AccessViolationException) {
                throw new global::OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
        private static extern void StepShape_MeasureRepresentationItemAndQualifiedRepresentationItem_SetQualifiers_6(IntPtr handle, IntPtr qualifiers);
        /// <summary>
        /// Replaces the whole qualifier array. To change a single entry, use SetQualifiersValue.
        /// </summary>
        public virtual void SetQualifiers(StepShape.HArray1OfValueQualifier qualifiers)
        {
            try {
                StepShape_MeasureRepresentationItemAndQualifiedRepresentationItem_SetQualifiers_6(this.handle, qualifiers);
            }
            catch (SEHException) {
                throw new global::OpenCascade.Exception();
            }
            catch (AccessViolationException) {
                throw new global::OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
        private static extern IntPtr StepShape_MeasureRepresentationItemAndQualifiedRepresentationItem_QualifiersValue_7(IntPtr handle, int num);
        /// <summary>
        /// The managed code does no bounds check: num is passed to native code unchanged. A native
        /// fault from a bad index reaches the caller as OpenCascade.Exception through the catch
        /// blocks below.
        /// </summary>
        public virtual StepShape.ValueQualifier QualifiersValue(int num)
        {
            try {
                StepShape.ValueQualifier __result;
                object __result__ = global::OpenCascade.Handle.Create(StepShape_MeasureRepresentationItemAndQualifiedRepresentationItem_QualifiersValue_7(this.handle, num));
                __result = (__result__ as StepShape.ValueQualifier);
                return __result;
            }
            catch (SEHException) {
                throw new global::OpenCascade.Exception();
            }
            catch (AccessViolationException) {
                throw new global::OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
        private static extern void StepShape_MeasureRepresentationItemAndQualifiedRepresentationItem_SetQualifiersValue_8(IntPtr handle, int num, IntPtr aqualifier);
        /// <summary>
        /// Writes one qualifier at position num in the native array. As with QualifiersValue, num
        /// is not checked on the managed side.
        /// </summary>
        public virtual void SetQualifiersValue(int num, StepShape.ValueQualifier aqualifier)
        {
            try {
                StepShape_MeasureRepresentationItemAndQualifiedRepresentationItem_SetQualifiersValue_8(this.handle, num, aqualifier);
            }
            catch (SEHException) {
                throw new global::OpenCascade.Exception();
            }
            catch (AccessViolationException) {
                throw new global::OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    }
}
namespace StepSelect
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    /// <summary>
    /// Exposes only construction of the native modifier. It derives directly from
    /// OpenCascade.Handle and has no further managed methods.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, global::OpenCascade.ClassId(2412)]
    public class ModelModifier : global::OpenCascade.Handle
    {

        internal ModelModifier (IntPtr h): base(h)
        {
        }

        /// <summary>
        /// MarshalAs(UnmanagedType.Bool) sends the flag as a 4-byte Win32 BOOL, where nonzero means
        /// true. The native export must take an argument of that width.
        /// </summary>
        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
        private static extern IntPtr StepSelect_ModelModifier_Create_0([MarshalAs(UnmanagedType.Bool)] bool maychangegraph);
        /// <summary>
        /// The maychangegraph flag is handed to the native constructor and is not stored on the
        /// managed side.
        /// </summary>
        public ModelModifier(bool maychangegraph) : base(IntPtr.Zero)
        {
            try {
                this.handle = StepSelect_ModelModifier_Create_0(maychangegraph);
            }
            catch (SEHException) {
                throw new global::OpenCascade.Exception();
            }
            catch (AccessViolationException) {
                throw new global::OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    }
}
namespace StepRepr
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    /// <summary>
    /// Holds a name, a description and an array of property definition representations. Each one
    /// can be set together through Init or one at a time through its own setter.
    /// </summary>
    [global::OpenCascade.ClassId(2365), SuppressUnmanagedCodeSecurity]
    public class DataEnvironment : MMgt.TShared
    {

        internal DataEnvironment (IntPtr h): base(h)
        {
        }

        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
        private static extern IntPtr StepRepr_DataEnvironment_Create_0();
        public DataEnvironment() : base(IntPtr.Zero)
        {
            try {
                this.handle = StepRepr_DataEnvironment_Create_0();
            }
            catch (SEHException) {
                throw new global::OpenCascade.Exception();
            }
            catch (AccessViolationException) {
                throw new global::OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
        private static extern void StepRepr_DataEnvironment_Init_1(IntPtr handle, IntPtr aName, IntPtr aDescription, IntPtr aElements);
        /// <summary>
        /// Sets name, description and the elements array in a single native call. The three Set
        /// methods below change the same values one at a time.
        /// </summary>
        public virtual void Init(TCollection.HAsciiString aName, TCollection.HAsciiString aDescription, StepRepr.HArray1OfPropertyDefinitionRepresentation aElements)
        {
            try {
                StepRepr_DataEnvironment_Init_1(this.handle, aName, aDescription, aElements);
            }
            catch (SEHException) {
                throw new global::OpenCascade.Exception();
            }
            catch (AccessViolationException) {
                throw new global::OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
        private static extern IntPtr StepRepr_DataEnvironment_Name_2(IntPtr handle);
        /// <summary>
        /// Wraps the native string pointer in a TCollection.HAsciiString. The as-cast gives null if
        /// Handle.Create produces another type.
        /// </summary>
        public virtual TCollection.HAsciiString Name()
        {
            try {
                TCollection.HAsciiString __result;
                object __result__ = global::OpenCascade.Handle.Create(StepRepr_DataEnvironment_Name_2(this.handle));
                __result = (__result__ as TCollection.HAsciiString);
                return __result;
            }
            catch (SEHException) {
                throw new global::OpenCascade.Exception();
            }
            catch (AccessViolationException) {
                throw new global::OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
        private static extern void StepRepr_DataEnvironment_SetName_3(IntPtr handle, IntPtr Name);
        public virtual void SetName(TCollection.HAsciiString Name)
        {
            try {
                StepRepr_DataEnvironment_SetName_3(this.handle, Name);
            }
            catch (SEHException) {
                throw new global::OpenCascade.Exception();
            }
            catch (AccessViolationException) {
                throw new global::OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
        private static extern IntPtr StepRepr_DataEnvironment_Description_4(IntPtr handle);
        /// <summary>
        /// Works the same way as Name, but reads the description string.
        /// </summary>
        public virtual TCollection.HAsciiString Description()
        {
            try {
                TCollection.HAsciiString __result;
                object __result__ = global::OpenCascade.Handle.Create(StepRepr_DataEnvironment_Description_4(this.handle));
                __result = (__result__ as TCollection.HAsciiString);
                return __result;
            }
            catch (SEHException) {
                throw new global::OpenCascade.Exception();
            }
            catch (AccessViolationException) {
                throw new global::OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
        private static extern void StepRepr_DataEnvironment_SetDescription_5(IntPtr handle, IntPtr Description);
        public virtual void SetDescription(TCollection.HAsciiString Description)
        {
            try {
                StepRepr_DataEnvironment_SetDescription_5(this.handle, Description);
            }
            catch (SEHException) {
                throw new global::OpenCascade.Exception();
            }
            catch (AccessViolationException) {
                throw new global::OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
        private static extern IntPtr StepRepr_DataEnvironment_Elements_6(IntPtr handle);
        /// <summary>
        /// Returns a wrapper around the native elements array. Changes made through it act on the
        /// array that the native object refers to, not on a copy.
        /// </summary>
        public virtual StepRepr.HArray1OfPropertyDefinitionRepresentation Elements()
        {
            try {
                StepRepr.HArray1OfPropertyDefinitionRepresentation __result;
                object __result__ = global::OpenCascade.Handle.Create(StepRepr_DataEnvironment_Elements_6(this.handle));
                __result = (__result__ as StepRepr.HArray1OfPropertyDefinitionRepresentation);
                return __result;
            }
            catch (SEHException) {
                throw new global::OpenCascade.Exception();
            }
            catch (AccessViolationException) {
                throw new global::OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
        private static extern void StepRepr_DataEnvironment_SetElements_7(IntPtr handle, IntPtr Elements);
        /// <summary>
        /// Replaces the elements array reference in one native call.
        /// </summary>
        public virtual void SetElements(StepRepr.HArray1OfPropertyDefinitionRepresentation Elements)
        {
            try {
                StepRepr_DataEnvironment_SetElements_7(this.handle, Elements);
            }
            catch (SEHException) {
                throw new global::OpenCascade.Exception();
            }
            catch (AccessViolationException) {
                throw new global::OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    }
}
namespace StepGeom
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security;


    /// <summary>
    /// Adds only its own native constructor to CompositeCurveOnSurface. All curve data members come
    /// from the base classes.
    /// </summary>
    [global::OpenCascade.ClassId(2264), SuppressUnmanagedCodeSecurity]
    public class BoundaryCurve : StepGeom.CompositeCurveOnSurface
    {

        internal BoundaryCurve (IntPtr h): base(h)
        {
        }

        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
        private static extern IntPtr StepGeom_BoundaryCurve_Create_0();
        /// <summary>
        /// base(IntPtr.Zero) picks the base class constructor that takes a pointer, so only
        /// StepGeom_BoundaryCurve_Create_0 allocates a native object here.
        /// </summary>
        public BoundaryCurve() : base(IntPtr.Zero)
        {
            try {
                this.handle = StepGeom_BoundaryCurve_Create_0();
            }
            catch (SEHException) {
                throw new global::OpenCascade.Exception();
            }
            catch (AccessViolationException) {
                throw new global::OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    }

    /// <summary>
    /// Derives from BoundaryCurve and adds nothing but its own native constructor.
    /// </summary>
    [global::OpenCascade.ClassId(2305), SuppressUnmanagedCodeSecurity]
    public class OuterBoundaryCurve : StepGeom.BoundaryCurve
    {

        internal OuterBoundaryCurve (IntPtr h): base(h)
        {
        }

        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
        private static extern IntPtr StepGeom_OuterBoundaryCurve_Create_0();
        /// <summary>
        /// base(IntPtr.Zero) picks the internal BoundaryCurve(IntPtr) constructor, not the public
        /// one. StepGeom_BoundaryCurve_Create_0 is therefore not called, and the only native object
        /// made is the one from StepGeom_OuterBoundaryCurve_Create_0.
        /// </summary>
        public OuterBoundaryCurve() : base(IntPtr.Zero)
        {
            try {
                this.handle = StepGeom_OuterBoundaryCurve_Create_0();
            }
            catch (SEHException) {
                throw new global::OpenCascade.Exception();
            }
            catch (AccessViolationException) {
                throw new global::OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    }
}
