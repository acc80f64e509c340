/*
 * Declares a chain of native-backed STEP curve wrappers: Curve derives from
 * GeometricRepresentationItem, BoundedCurve from Curve, and BSplineCurve from BoundedCurve. Each
 * public constructor passes IntPtr.Zero up the chain through the internal pointer constructors. As
 * a result, only the most derived class's native Create function runs, and its pointer lands in
 * the shared inherited handle. BSplineCurve adds a degree, control points, a curve form and closed
 * and self-intersect flags. These can be set all at once through the long Init or one by one
 * through setters, and read back through getters. All native calls use StdCall and map
 * SEHException and AccessViolationException to OpenCascade.Exception.
 */
namespace StepGeom
{
    using global::StepGeom;

    /// <summary>
    /// Curve adds nothing beyond construction; here it serves as the common base type for
    /// BoundedCurve and BSplineCurve.
    /// </summary>
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    [global::OpenCascade.ClassId(2283)]
    public class Curve : global::StepGeom.GeometricRepresentationItem
    {
        /// <summary>
        /// Creates a plain native curve object and returns its pointer.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall)]
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        private static extern global::System.IntPtr StepGeom_Curve_Create_0();

        /// <summary>
        /// BoundedCurve's constructors chain to this one with their pointer argument, and it
        /// forwards that pointer unchanged to GeometricRepresentationItem.
        /// </summary>
        internal Curve(System.IntPtr h) : base(h)
        {
        }

        /// <summary>
        /// base(IntPtr.Zero) picks the base's pointer constructor rather than a parameterless one;
        /// the native curve is then created in this body and replaces the zero handle.
        /// </summary>
        public Curve()
            : base(global::System.IntPtr.Zero)
        {
            try
            {
                // If Create throws, handle is never assigned and the exception below escapes the
                // constructor, so no usable object is returned.
                this.handle = StepGeom_Curve_Create_0();
            }
            catch (global::System.Runtime.InteropServices.SEHException)
            {
                // The structured exception is replaced by a message-less OpenCascade.Exception;
                // the original is not attached as an inner exception.
                throw new global::OpenCascade.Exception();
            }
            catch (global::System.AccessViolationException)
            {
                throw new global::OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    }

    /// <summary>
    /// BoundedCurve also adds only construction and sits between Curve and BSplineCurve in the
    /// chain.
    /// </summary>
    [global::OpenCascade.ClassId(2265)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    public class BoundedCurve : global::StepGeom.Curve
    {
        /// <summary>
        /// Creates a native bounded curve, a different native type from the one
        /// StepGeom_Curve_Create_0 returns.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall)]
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        private static extern global::System.IntPtr StepGeom_BoundedCurve_Create_0();

        internal BoundedCurve(System.IntPtr h) : base(h)
        {
        }

        /// <summary>
        /// base(IntPtr.Zero) binds to Curve's internal pointer constructor, not Curve's public one,
        /// so StepGeom_Curve_Create_0 is not called when a BoundedCurve is built.
        /// </summary>
        public BoundedCurve()
            : base(global::System.IntPtr.Zero)
        {
            try
            {
                // The handle now points at a native bounded curve, the most derived type at this
                // level of the chain.
                this.handle = StepGeom_BoundedCurve_Create_0();
            }
            catch (global::System.Runtime.InteropServices.SEHException)
            {
                throw new global::OpenCascade.Exception();
            }
            catch (global::System.AccessViolationException)
            {
                throw new global::OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    }

    /// <summary>
    /// BSplineCurve keeps its data on the native side. The managed object holds only the inherited
    /// handle, so every getter below makes a native call.
    /// </summary>
    [global::OpenCascade.ClassId(2267)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    public class BSplineCurve : global::StepGeom.BoundedCurve
    {
        [global::System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall)]
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        private static extern global::System.IntPtr StepGeom_BSplineCurve_Create_0();

        [global::System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall)]
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void StepGeom_BSplineCurve_Init_1(global::System.IntPtr handle, global::System.IntPtr aName);

        /// <summary>
        /// The enum and Logical arguments carry MarshalAs I4, so the native function receives each
        /// of them as a 4-byte integer.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall)]
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void StepGeom_BSplineCurve_Init_2(global::System.IntPtr handle, global::System.IntPtr aName, int aDegree, global::System.IntPtr aControlPointsList, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4)] global::StepGeom.BSplineCurveForm aCurveForm, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4)] StepData.Logical aClosedCurve, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4)] StepData.Logical aSelfIntersect);

        [global::System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall)]
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void StepGeom_BSplineCurve_SetDegree_3(global::System.IntPtr handle, int aDegree);

        [global::System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall)]
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int StepGeom_BSplineCurve_Degree_4(global::System.IntPtr handle);

        [global::System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall)]
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void StepGeom_BSplineCurve_SetControlPointsList_5(global::System.IntPtr handle, global::System.IntPtr aControlPointsList);

        [global::System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall)]
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        private static extern global::System.IntPtr StepGeom_BSplineCurve_ControlPointsList_6(global::System.IntPtr handle);

        /// <summary>
        /// Takes the index of one control point and returns that point's pointer; num is forwarded
        /// as given.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall)]
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        private static extern global::System.IntPtr StepGeom_BSplineCurve_ControlPointsListValue_7(global::System.IntPtr handle, int num);

        /// <summary>
        /// Returns the count of control points held natively, obtained separately from the array
        /// itself.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall)]
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int StepGeom_BSplineCurve_NbControlPointsList_8(global::System.IntPtr handle);

        [global::System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall)]
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void StepGeom_BSplineCurve_SetCurveForm_9(global::System.IntPtr handle, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4)] global::StepGeom.BSplineCurveForm aCurveForm);

        /// <summary>
        /// The curve form comes back as the enum type directly, with no MarshalAs attribute on the
        /// return value.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall)]
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        private static extern global::StepGeom.BSplineCurveForm StepGeom_BSplineCurve_CurveForm_10(global::System.IntPtr handle);

        [global::System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall)]
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void StepGeom_BSplineCurve_SetClosedCurve_11(global::System.IntPtr handle, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4)] StepData.Logical aClosedCurve);

        /// <summary>
        /// The closed and self-intersect getters both return StepData.Logical values read from the
        /// native object.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall)]
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        private static extern StepData.Logical StepGeom_BSplineCurve_ClosedCurve_12(global::System.IntPtr handle);

        [global::System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall)]
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void StepGeom_BSplineCurve_SetSelfIntersect_13(global::System.IntPtr handle, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4)] StepData.Logical aSelfIntersect);

        [global::System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall)]
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        private static extern StepData.Logical StepGeom_BSplineCurve_SelfIntersect_14(global::System.IntPtr handle);

        /// <summary>
        /// Adopts an existing native B-spline pointer and passes it through BoundedCurve and Curve
        /// down to the base handle.
        /// </summary>
        internal BSplineCurve(System.IntPtr h) : base(h)
        {
        }

        /// <summary>
        /// Because of base(IntPtr.Zero), neither BoundedCurve's nor Curve's native Create runs;
        /// only the B-spline object created below is allocated.
        /// </summary>
        public BSplineCurve()
            : base(global::System.IntPtr.Zero)
        {
            try
            {
                // The try block around this assignment is the only place a failed native
                // allocation can be translated into OpenCascade.Exception.
                this.handle = StepGeom_BSplineCurve_Create_0();
            }
            catch (global::System.Runtime.InteropServices.SEHException)
            {
                throw new global::OpenCascade.Exception();
            }
            catch (global::System.AccessViolationException)
            {
                throw new global::OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Sets only the name; degree, control points, form and both flags are left as the native
        /// object holds them.
        /// </summary>
        public virtual void Init(global::TCollection.HAsciiString aName)
        {
            try
            {
                global::StepGeom.BSplineCurve.StepGeom_BSplineCurve_Init_1(this.handle, aName);
            }
            catch (global::System.Runtime.InteropServices.SEHException)
            {
                throw new global::OpenCascade.Exception();
            }
            catch (global::System.AccessViolationException)
            {
                throw new global::OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Fills all six fields in one native call. For example, a cubic curve passes 3 as aDegree
        /// together with its control point array, while the form and both Logical flags travel as
        /// integers.
        /// </summary>
        public virtual void Init(global::TCollection.HAsciiString aName, int aDegree, global::StepGeom.HArray1OfCartesianPoint aControlPointsList, global::StepGeom.BSplineCurveForm aCurveForm, StepData.Logical aClosedCurve, StepData.Logical aSelfIntersect)
        {
            try
            {
                global::StepGeom.BSplineCurve.StepGeom_BSplineCurve_Init_2(this.handle, aName, aDegree, aControlPointsList, aCurveForm, aClosedCurve, aSelfIntersect);
            }
            catch (global::System.Runtime.InteropServices.SEHException)
            {
                throw new global::OpenCascade.Exception();
            }
            catch (global::System.AccessViolationException)
            {
                throw new global::OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual void SetDegree(int aDegree)
        {
            try
            {
                // The degree is passed as given, and nothing on the managed side checks it against
                // the number of control points.
                global::StepGeom.BSplineCurve.StepGeom_BSplineCurve_SetDegree_3(this.handle, aDegree);
            }
            catch (global::System.Runtime.InteropServices.SEHException)
            {
                throw new global::OpenCascade.Exception();
            }
            catch (global::System.AccessViolationException)
            {
                throw new global::OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual int Degree()
        {
            try
            {
                // Reads the degree back as an int straight from native code.
                int ret_val = global::StepGeom.BSplineCurve.StepGeom_BSplineCurve_Degree_4(this.handle);
                return ret_val;
            }
            catch (global::System.Runtime.InteropServices.SEHException)
            {
                throw new global::OpenCascade.Exception();
            }
            catch (global::System.AccessViolationException)
            {
                throw new global::OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual void SetControlPointsList(global::StepGeom.HArray1OfCartesianPoint aControlPointsList)
        {
            try
            {
                // Replaces the whole control point array at once, because this class offers no
                // setter for a single point.
                global::StepGeom.BSplineCurve.StepGeom_BSplineCurve_SetControlPointsList_5(this.handle, aControlPointsList);
            }
            catch (global::System.Runtime.InteropServices.SEHException)
            {
                throw new global::OpenCascade.Exception();
            }
            catch (global::System.AccessViolationException)
            {
                throw new global::OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual global::StepGeom.HArray1OfCartesianPoint ControlPointsList()
        {
            try
            {
                // The array pointer is wrapped with OpenCascade.Handle.Create and cast with as,
                // which gives null if the wrapper is not an HArray1OfCartesianPoint.
                global::StepGeom.HArray1OfCartesianPoint ret_val = (global::OpenCascade.Handle.Create(global::StepGeom.BSplineCurve.StepGeom_BSplineCurve_ControlPointsList_6(this.handle)) as global::StepGeom.HArray1OfCartesianPoint);
                return ret_val;
            }
            catch (global::System.Runtime.InteropServices.SEHException)
            {
                throw new global::OpenCascade.Exception();
            }
            catch (global::System.AccessViolationException)
            {
                throw new global::OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Fetches one control point by index without building a wrapper for the whole array. No
        /// range check is made here, so num reaches native code unchanged.
        /// </summary>
        public virtual global::StepGeom.CartesianPoint ControlPointsListValue(int num)
        {
            try
            {
                // The point pointer is wrapped through OpenCascade.Handle.Create and then cast to
                // CartesianPoint with as, so a mismatched wrapper becomes null.
                global::StepGeom.CartesianPoint ret_val = (global::OpenCascade.Handle.Create(global::StepGeom.BSplineCurve.StepGeom_BSplineCurve_ControlPointsListValue_7(this.handle, num)) as global::StepGeom.CartesianPoint);
                return ret_val;
            }
            catch (global::System.Runtime.InteropServices.SEHException)
            {
                throw new global::OpenCascade.Exception();
            }
            catch (global::System.AccessViolationException)
            {
                throw new global::OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Gives the number of control points, which callers can use to bound the num they pass to
        /// ControlPointsListValue.
        /// </summary>
        public virtual int NbControlPointsList()
        {
            try
            {
                int ret_val = global::StepGeom.BSplineCurve.StepGeom_BSplineCurve_NbControlPointsList_8(this.handle);
                return ret_val;
            }
            catch (global::System.Runtime.InteropServices.SEHException)
            {
                throw new global::OpenCascade.Exception();
            }
            catch (global::System.AccessViolationException)
            {
                throw new global::OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual void SetCurveForm(global::StepGeom.BSplineCurveForm aCurveForm)
        {
            try
            {
                // The form enum crosses as a 4-byte integer because the import marks the parameter
                // MarshalAs I4.
                global::StepGeom.BSplineCurve.StepGeom_BSplineCurve_SetCurveForm_9(this.handle, aCurveForm);
            }
            catch (global::System.Runtime.InteropServices.SEHException)
            {
                throw new global::OpenCascade.Exception();
            }
            catch (global::System.AccessViolationException)
            {
                throw new global::OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual global::StepGeom.BSplineCurveForm CurveForm()
        {
            try
            {
                // The enum value returned by native code is passed back to the caller unchanged.
                global::StepGeom.BSplineCurveForm ret_val = global::StepGeom.BSplineCurve.StepGeom_BSplineCurve_CurveForm_10(this.handle);
                return ret_val;
            }
            catch (global::System.Runtime.InteropServices.SEHException)
            {
                throw new global::OpenCascade.Exception();
            }
            catch (global::System.AccessViolationException)
            {
                throw new global::OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual void SetClosedCurve(StepData.Logical aClosedCurve)
        {
            try
            {
                // The closed flag is a StepData.Logical, marshaled as a 4-byte integer rather than
                // as a bool.
                global::StepGeom.BSplineCurve.StepGeom_BSplineCurve_SetClosedCurve_11(this.handle, aClosedCurve);
            }
            catch (global::System.Runtime.InteropServices.SEHException)
            {
                throw new global::OpenCascade.Exception();
            }
            catch (global::System.AccessViolationException)
            {
                throw new global::OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual StepData.Logical ClosedCurve()
        {
            try
            {
                // Returns the closed flag as the native object reports it.
                StepData.Logical ret_val = global::StepGeom.BSplineCurve.StepGeom_BSplineCurve_ClosedCurve_12(this.handle);
                return ret_val;
            }
            catch (global::System.Runtime.InteropServices.SEHException)
            {
                throw new global::OpenCascade.Exception();
            }
            catch (global::System.AccessViolationException)
            {
                throw new global::OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual void SetSelfIntersect(StepData.Logical aSelfIntersect)
        {
            try
            {
                // The self-intersect flag is marshaled the same way as the closed flag, as a
                // 4-byte integer.
                global::StepGeom.BSplineCurve.StepGeom_BSplineCurve_SetSelfIntersect_13(this.handle, aSelfIntersect);
            }
            catch (global::System.Runtime.InteropServices.SEHException)
            {
                throw new global::OpenCascade.Exception();
            }
            catch (global::System.AccessViolationException)
            {
                throw new global::OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual StepData.Logical SelfIntersect()
        {
            try
            {
                // Reads the self-intersect flag back from native code.
                StepData.Logical ret_val = global::StepGeom.BSplineCurve.StepGeom_BSplineCurve_SelfIntersect_14(this.handle);
                return ret_val;
            }
            catch (global::System.Runtime.InteropServices.SEHException)
            {
                // As in every member here, the original exception is dropped and callers see only
                // OpenCascade.Exception.
                throw new global::OpenCascade.Exception();
            }
            catch (global::System.AccessViolationException)
            {
                throw new global::OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    }
}
