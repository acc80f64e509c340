/*
 * Wraps a native ellipsoid object from OCasToDotNet.dll behind the opaque handle kept in the
 * OpenCascade.Handle base. The public constructor has the native library allocate a fresh object,
 * and Init hands it four gp.XYZ vectors. The getters then read back a size vector, three lengths,
 * a centre and three axis directions, each point and axis also in a Transformed form. Every member
 * forwards this.handle to one exported StdCall function and returns the result unchanged, so all
 * state lives on the native side. Native SEH faults and access violations become
 * OpenCascade.Exception, and any other exception passes through.
 */
namespace IGESSolid
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    /// <summary>
    /// SuppressUnmanagedCodeSecurity on the class and on each import lets the P/Invoke calls skip
    /// the runtime's security stack walk wherever code access security applies.
    /// </summary>
    [OpenCascade.ClassId(1680)]
    [SuppressUnmanagedCodeSecurity()]
    public class Ellipsoid : OpenCascade.Handle
    {
        /// <summary>
        /// Adopts a native pointer that already exists without calling Create_0. Because it is
        /// internal, only code in this assembly can wrap raw pointers this way.
        /// </summary>
        internal Ellipsoid(IntPtr h) : base(h)
        {
        }

        /// <summary>
        /// Allocates a new native object and returns its pointer. The declared StdCall convention
        /// has to match the export's convention.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "IGESSolid_Ellipsoid_Create_0", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity()]
        extern private static IntPtr IGESSolid_Ellipsoid_Create_0();

        /// <summary>
        /// The base is first given IntPtr.Zero because the native object can only be made inside
        /// the guarded block below. The pointer from Create_0 then replaces it.
        /// </summary>
        public Ellipsoid() : base(IntPtr.Zero)
        {
            // If Create_0 fails, the exception leaves the constructor, so no half-built wrapper
            // reaches the caller.
            try
            {
                this.handle = IGESSolid_Ellipsoid_Create_0();
            }
            catch (SEHException)
            {
                // A structured exception from native code is rethrown as a parameterless
                // OpenCascade.Exception, and the SEHException is not kept as an inner exception.
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException)
            {
                // Access violations become an OpenCascade.Exception with a fixed message. These
                // two catches are the only translation, so any other exception type passes through
                // as it is.
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// The four vectors go by ref, so the native function receives a pointer to each gp.XYZ
        /// rather than the value itself.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "IGESSolid_Ellipsoid_Init_1", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity()]
        extern private static void IGESSolid_Ellipsoid_Init_1(IntPtr handle, ref gp.XYZ aSize, ref gp.XYZ aCenter, ref gp.XYZ anXAxis, ref gp.XYZ anZAxis);

        /// <summary>
        /// Forwards size, centre, X axis and Z axis to the native Init. No Y axis is passed, so any
        /// Y direction read later comes from the native object.
        /// </summary>
        public virtual void Init(ref gp.XYZ aSize, ref gp.XYZ aCenter, ref gp.XYZ anXAxis, ref gp.XYZ anZAxis)
        {
            try
            {
            // Arguments go straight through; the C# side checks neither the axes nor the size
            // before the call.
            IGESSolid_Ellipsoid_Init_1(this.handle, ref aSize, ref aCenter, ref anXAxis, ref anZAxis);
            }
            catch (SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// The gp.XYZ comes back by value, so the caller gets a copy, and later changes to the
        /// native object do not show in it.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "IGESSolid_Ellipsoid_Size_2", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity()]
        extern private static gp.XYZ IGESSolid_Ellipsoid_Size_2(IntPtr handle);

        /// <summary>
        /// Reads the size as one gp.XYZ in a single native call, whereas XLength, YLength and
        /// ZLength each fetch one double through their own export.
        /// </summary>
        public virtual gp.XYZ Size()
        {
            try
            {
                 gp.XYZ __ret = IGESSolid_Ellipsoid_Size_2(this.handle);
                return __ret;
            }
            catch (SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        [DllImport("OCasToDotNet.dll", EntryPoint = "IGESSolid_Ellipsoid_XLength_3", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity()]
        extern private static double IGESSolid_Ellipsoid_XLength_3(IntPtr handle);

        public virtual double XLength()
        {
            try
            {
                 double __ret = IGESSolid_Ellipsoid_XLength_3(this.handle);
                return __ret;
            }
            catch (SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Same forwarding as XLength with its own entry point. The value is not cached, so every
        /// call re-reads the native object.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "IGESSolid_Ellipsoid_YLength_4", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity()]
        extern private static double IGESSolid_Ellipsoid_YLength_4(IntPtr handle);

        public virtual double YLength()
        {
            try
            {
                 double __ret = IGESSolid_Ellipsoid_YLength_4(this.handle);
                return __ret;
            }
            catch (SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        [DllImport("OCasToDotNet.dll", EntryPoint = "IGESSolid_Ellipsoid_ZLength_5", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity()]
        extern private static double IGESSolid_Ellipsoid_ZLength_5(IntPtr handle);

        /// <summary>
        /// The double is returned as the export gives it; the wrapper applies no conversion.
        /// </summary>
        public virtual double ZLength()
        {
            try
            {
                 double __ret = IGESSolid_Ellipsoid_ZLength_5(this.handle);
                return __ret;
            }
            catch (SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Center and TransformedCenter call two separate exports. The wrapper does no geometry, so
        /// any difference between their results is computed natively.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "IGESSolid_Ellipsoid_Center_6", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity()]
        extern private static gp.Pnt IGESSolid_Ellipsoid_Center_6(IntPtr handle);

        public virtual gp.Pnt Center()
        {
            try
            {
                 gp.Pnt __ret = IGESSolid_Ellipsoid_Center_6(this.handle);
                return __ret;
            }
            catch (SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        [DllImport("OCasToDotNet.dll", EntryPoint = "IGESSolid_Ellipsoid_TransformedCenter_7", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity()]
        extern private static gp.Pnt IGESSolid_Ellipsoid_TransformedCenter_7(IntPtr handle);

        public virtual gp.Pnt TransformedCenter()
        {
            try
            {
                 gp.Pnt __ret = IGESSolid_Ellipsoid_TransformedCenter_7(this.handle);
                return __ret;
            }
            catch (SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Axis getters return gp.Dir by value, and the wrapper neither normalizes nor checks the
        /// direction.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "IGESSolid_Ellipsoid_XAxis_8", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity()]
        extern private static gp.Dir IGESSolid_Ellipsoid_XAxis_8(IntPtr handle);

        public virtual gp.Dir XAxis()
        {
            try
            {
                 gp.Dir __ret = IGESSolid_Ellipsoid_XAxis_8(this.handle);
                return __ret;
            }
            catch (SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        [DllImport("OCasToDotNet.dll", EntryPoint = "IGESSolid_Ellipsoid_TransformedXAxis_9", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity()]
        extern private static gp.Dir IGESSolid_Ellipsoid_TransformedXAxis_9(IntPtr handle);

        public virtual gp.Dir TransformedXAxis()
        {
            try
            {
                 gp.Dir __ret = IGESSolid_Ellipsoid_TransformedXAxis_9(this.handle);
                return __ret;
            }
            catch (SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// There is a Y axis getter even though Init takes only X and Z axes, so this result
        /// depends wholly on the native object.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "IGESSolid_Ellipsoid_YAxis_10", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity()]
        extern private static gp.Dir IGESSolid_Ellipsoid_YAxis_10(IntPtr handle);

        public virtual gp.Dir YAxis()
        {
            try
            {
                 gp.Dir __ret = IGESSolid_Ellipsoid_YAxis_10(this.handle);
                return __ret;
            }
            catch (SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        [DllImport("OCasToDotNet.dll", EntryPoint = "IGESSolid_Ellipsoid_TransformedYAxis_11", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity()]
        extern private static gp.Dir IGESSolid_Ellipsoid_TransformedYAxis_11(IntPtr handle);

        public virtual gp.Dir TransformedYAxis()
        {
            try
            {
                 gp.Dir __ret = IGESSolid_Ellipsoid_TransformedYAxis_11(this.handle);
                return __ret;
            }
            catch (SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        [DllImport("OCasToDotNet.dll", EntryPoint = "IGESSolid_Ellipsoid_ZAxis_12", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity()]
        extern private static gp.Dir IGESSolid_Ellipsoid_ZAxis_12(IntPtr handle);

        public virtual gp.Dir ZAxis()
        {
            try
            {
                 gp.Dir __ret = IGESSolid_Ellipsoid_ZAxis_12(this.handle);
                return __ret;
            }
            catch (SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        [DllImport("OCasToDotNet.dll", EntryPoint = "IGESSolid_Ellipsoid_TransformedZAxis_13", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity()]
        extern private static gp.Dir IGESSolid_Ellipsoid_TransformedZAxis_13(IntPtr handle);

        /// <summary>
        /// Like every getter here it sends only this.handle across, so its result depends solely on
        /// the native object's current state.
        /// </summary>
        public virtual gp.Dir TransformedZAxis()
        {
            try
            {
                 gp.Dir __ret = IGESSolid_Ellipsoid_TransformedZAxis_13(this.handle);
                return __ret;
            }
            catch (SEHException)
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
