/*
 * Exposes a cylindrical surface entity that lives in native memory to .NET code. Each public
 * member passes this.handle and its arguments to a matching StdCall export of OCasToDotNet.dll and
 * returns the native result unchanged. Native structured exceptions and access violations raised
 * during these calls are rethrown as OpenCascade.Exception, so callers need to catch only that
 * type for native faults. The Init overloads set the name and placement, with or without a radius,
 * while SetRadius and Radius change and read the radius alone.
 */
namespace StepGeom
{
    using System;
    using System.Runtime.InteropServices;

    [OpenCascade.ClassId(2287)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public class CylindricalSurface : ElementarySurface
    {
        /// <summary>
        /// Each extern binds by its exact entry-point name in the native library, and the numeric
        /// suffix keeps the overloads apart. A mismatch surfaces at the first call as
        /// EntryPointNotFoundException, which the catch blocks below do not convert.
        /// </summary>
        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr StepGeom_CylindricalSurface_Create_0();
        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void StepGeom_CylindricalSurface_Init_1(System.IntPtr handle, System.IntPtr aName, System.IntPtr aPosition);
        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void StepGeom_CylindricalSurface_Init_2(System.IntPtr handle, System.IntPtr aName, System.IntPtr aPosition, double aRadius);
        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void StepGeom_CylindricalSurface_SetRadius_3(System.IntPtr handle, double aRadius);
        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern double StepGeom_CylindricalSurface_Radius_4(System.IntPtr handle);
        /// <summary>
        /// Attaches this object to an existing native pointer instead of creating a new native
        /// object.
        /// </summary>
        internal CylindricalSurface(System.IntPtr h) : 
                base(h)
        {
        }
        /// <summary>
        /// The base constructor receives IntPtr.Zero, so no native object is attached during base
        /// construction. The real handle is stored only after Create_0 returns, and if that call
        /// faults, handle is never set.
        /// </summary>
        public CylindricalSurface() : 
                base(System.IntPtr.Zero)
        {
            try
            {
                this.handle = StepGeom_CylindricalSurface_Create_0();
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                // A native structured exception arrives as SEHException and is replaced by an
                // OpenCascade.Exception with no message. The original exception is not kept as an
                // inner exception.
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException)
            {
                // Access violations get a fixed message so they can be told apart from other
                // native faults. The same pair of catch blocks repeats in every member below.
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        public virtual void Init(TCollection.HAsciiString aName, Axis2Placement3d aPosition)
        {
            try
            {
                StepGeom_CylindricalSurface_Init_1(this.handle, (System.IntPtr)(OpenCascade.Handle)aName, (System.IntPtr)(OpenCascade.Handle)aPosition);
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
        public virtual void Init(TCollection.HAsciiString aName, Axis2Placement3d aPosition, double aRadius)
        {
            try
            {
                // Does the same as the two-argument Init but also sets the radius in the same
                // native call, so no separate SetRadius is needed.
                StepGeom_CylindricalSurface_Init_2(this.handle, (System.IntPtr)(OpenCascade.Handle)aName, (System.IntPtr)(OpenCascade.Handle)aPosition, aRadius);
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
        public virtual void SetRadius(double aRadius)
        {
            try
            {
                // The value is sent as is, with no range check on the managed side, so zero or
                // negative radii reach native code unchanged.
                StepGeom_CylindricalSurface_SetRadius_3(this.handle, aRadius);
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
        public virtual double Radius()
        {
            try
            {
                double result;
                // Reads the radius directly from the native object, so it reflects the latest
                // SetRadius call or radius-taking Init.
                result = StepGeom_CylindricalSurface_Radius_4(this.handle);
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
