/*
 * Exposes a direction entity held in native memory, made up of a name and an array of real
 * direction ratios. Every member passes this.handle to a StdCall export of OCasToDotNet.dll, and
 * managed-object arguments are turned into native pointers through OpenCascade.Handle conversions.
 * The ratios can be supplied at Init or later through SetDirectionRatios. They can be read back as
 * a whole array, as a single value by index, or as a count. Native structured exceptions and
 * access violations are rethrown as OpenCascade.Exception.
 */
namespace StepGeom
{
    using System;
    using System.Runtime.InteropServices;

    [OpenCascade.ClassId(2290)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public class Direction : GeometricRepresentationItem
    {
        /// <summary>
        /// Entry-point names must match the native exports exactly, and the trailing number tells
        /// overloads such as Init_1 and Init_2 apart.
        /// </summary>
        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr StepGeom_Direction_Create_0();
        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void StepGeom_Direction_Init_1(System.IntPtr handle, System.IntPtr aName);
        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void StepGeom_Direction_Init_2(System.IntPtr handle, System.IntPtr aName, System.IntPtr aDirectionRatios);
        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void StepGeom_Direction_SetDirectionRatios_3(System.IntPtr handle, System.IntPtr aDirectionRatios);
        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr StepGeom_Direction_DirectionRatios_4(System.IntPtr handle);
        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern double StepGeom_Direction_DirectionRatiosValue_5(System.IntPtr handle, int num);
        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int StepGeom_Direction_NbDirectionRatios_6(System.IntPtr handle);
        /// <summary>
        /// Attaches to an existing native object instead of creating one.
        /// </summary>
        internal Direction(System.IntPtr h) : 
                base(h)
        {
        }
        /// <summary>
        /// Base construction runs with a zero handle. The native object is created afterwards, and
        /// its pointer is stored in handle.
        /// </summary>
        public Direction() : 
                base(System.IntPtr.Zero)
        {
            try
            {
                this.handle = StepGeom_Direction_Create_0();
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        public virtual void Init(TCollection.HAsciiString aName)
        {
            try
            {
                // Sets only the name, leaving the ratios as the native object holds them. Use
                // SetDirectionRatios or the two-argument Init to supply them.
                StepGeom_Direction_Init_1(this.handle, (System.IntPtr)(OpenCascade.Handle)aName);
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        public virtual void Init(TCollection.HAsciiString aName, TColStd.HArray1OfReal aDirectionRatios)
        {
            try
            {
                // The double cast first converts each wrapper to OpenCascade.Handle and then to
                // the raw pointer that the native export takes.
                StepGeom_Direction_Init_2(this.handle, (System.IntPtr)(OpenCascade.Handle)aName, (System.IntPtr)(OpenCascade.Handle)aDirectionRatios);
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        public virtual void SetDirectionRatios(TColStd.HArray1OfReal aDirectionRatios)
        {
            try
            {
                // Replaces the ratios with the given array in one native call.
                StepGeom_Direction_SetDirectionRatios_3(this.handle, (System.IntPtr)(OpenCascade.Handle)aDirectionRatios);
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        public virtual TColStd.HArray1OfReal DirectionRatios()
        {
            try
            {
                TColStd.HArray1OfReal result;
                // OpenCascade.Handle.Create builds a managed wrapper for the returned pointer. If
                // that wrapper is not an HArray1OfReal, the as cast yields null instead of
                // throwing.
                result = OpenCascade.Handle.Create(StepGeom_Direction_DirectionRatios_4(this.handle)) as TColStd.HArray1OfReal;
                return result;
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        public virtual double DirectionRatiosValue(int num)
        {
            try
            {
                double result;
                // The index goes to native code unchanged. No bounds check happens on the managed
                // side, so any range rule for num is applied, if at all, by the native code.
                result = StepGeom_Direction_DirectionRatiosValue_5(this.handle, num);
                return result;
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        public virtual int NbDirectionRatios()
        {
            try
            {
                int result;
                // Returns the ratio count read from the native object. Together with
                // DirectionRatiosValue, it lets values be read one at a time without wrapping the
                // whole array.
                result = StepGeom_Direction_NbDirectionRatios_6(this.handle);
                return result;
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    }
}
