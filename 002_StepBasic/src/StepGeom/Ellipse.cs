/*
 * Exposes a native ellipse entity as a managed Conic subclass. Each public method forwards
 * this.handle and its arguments to one exported OCasToDotNet.dll function and returns the result
 * unchanged. The parameterless constructor creates the native object, and the internal constructor
 * adopts an existing pointer; every other call relies on handle being set by one of the two.
 * Native structured exceptions and access violations from any call are rethrown as
 * OpenCascade.Exception, the latter with a fixed message.
 */
namespace StepGeom
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    [SuppressUnmanagedCodeSecurity]
    [global::OpenCascade.ClassId(2292)]
    public class Ellipse : global::StepGeom.Conic
    {
        /// <summary>
        /// Each EntryPoint name ends in a number that keeps overloads such as the two Init forms
        /// apart on the native side. The StdCall convention and parameter types must match the
        /// export exactly, because marshaling relies on these declarations.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepGeom_Ellipse_Create_0", CallingConvention = CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr StepGeom_Ellipse_Create_0();
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepGeom_Ellipse_Init_1", CallingConvention = CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        private static extern void StepGeom_Ellipse_Init_1(IntPtr handle, IntPtr aName, IntPtr aPosition);
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepGeom_Ellipse_Init_2", CallingConvention = CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        private static extern void StepGeom_Ellipse_Init_2(IntPtr handle, IntPtr aName, IntPtr aPosition, double aSemiAxis1, double aSemiAxis2);
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepGeom_Ellipse_SetSemiAxis1_3", CallingConvention = CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        private static extern void StepGeom_Ellipse_SetSemiAxis1_3(IntPtr handle, double aSemiAxis1);
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepGeom_Ellipse_SemiAxis1_4", CallingConvention = CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        private static extern double StepGeom_Ellipse_SemiAxis1_4(IntPtr handle);
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepGeom_Ellipse_SetSemiAxis2_5", CallingConvention = CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        private static extern void StepGeom_Ellipse_SetSemiAxis2_5(IntPtr handle, double aSemiAxis2);
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepGeom_Ellipse_SemiAxis2_6", CallingConvention = CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        private static extern double StepGeom_Ellipse_SemiAxis2_6(IntPtr handle);

        /// <summary>
        /// Adopts an existing native pointer without creating a new native object.
        /// </summary>
        internal Ellipse(IntPtr h) : base(h)
        {
        }

        /// <summary>
        /// Creates a new native ellipse. The base gets IntPtr.Zero and handle is overwritten with
        /// the create result, so a fault throws before handle is assigned.
        /// </summary>
        public Ellipse() : base(IntPtr.Zero)
        {
            try
            {
                this.handle = StepGeom_Ellipse_Create_0();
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
        /// Passes name and placement as native handles through the explicit OpenCascade.Handle
        /// conversion. No semi-axis values are sent by this overload.
        /// </summary>
        public virtual void Init(global::TCollection.HAsciiString aName, global::StepGeom.Axis2Placement aPosition)
        {
            try
            {
                StepGeom_Ellipse_Init_1(this.handle, (IntPtr)(global::OpenCascade.Handle)aName, (IntPtr)(global::OpenCascade.Handle)aPosition);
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
        /// Same as the two-argument Init plus both semi-axis lengths, which go by value. For
        /// example, Init(name, pos, 3.0, 2.0) sends 3.0 and 2.0 unchanged, with no range or
        /// ordering check on the managed side.
        /// </summary>
        public virtual void Init(global::TCollection.HAsciiString aName, global::StepGeom.Axis2Placement aPosition, double aSemiAxis1, double aSemiAxis2)
        {
            try
            {
                StepGeom_Ellipse_Init_2(this.handle, (IntPtr)(global::OpenCascade.Handle)aName, (IntPtr)(global::OpenCascade.Handle)aPosition, aSemiAxis1, aSemiAxis2);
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
        /// Writes the first semi-axis straight to the native object. No validation happens here, so
        /// zero or negative values reach native code as given.
        /// </summary>
        public virtual void SetSemiAxis1(double aSemiAxis1)
        {
            try
            {
                StepGeom_Ellipse_SetSemiAxis1_3(this.handle, aSemiAxis1);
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
        /// Returns the double the native getter reports for this handle; the wrapper caches
        /// nothing, so each call crosses into native code.
        /// </summary>
        public virtual double SemiAxis1()
        {
            try
            {
                double __ret = StepGeom_Ellipse_SemiAxis1_4(this.handle);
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
        /// Counterpart of SetSemiAxis1 for the second semi-axis, with the same unchecked
        /// pass-through.
        /// </summary>
        public virtual void SetSemiAxis2(double aSemiAxis2)
        {
            try
            {
                StepGeom_Ellipse_SetSemiAxis2_5(this.handle, aSemiAxis2);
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
        /// Like SemiAxis1, this reads through the native call every time, so a native fault
        /// surfaces as OpenCascade.Exception rather than as a return value.
        /// </summary>
        public virtual double SemiAxis2()
        {
            try
            {
                double __ret = StepGeom_Ellipse_SemiAxis2_6(this.handle);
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
