/*
 * Wraps a native torus object reached through the handle in OpenCascade.Handle. The public
 * constructor creates a new object, and Init passes it two radii plus a point and an axis
 * direction. The getters read values back, with the point and axis also offered in Transformed
 * form. Each member passes this.handle to one StdCall export in OCasToDotNet.dll and returns the
 * result untouched. Native SEH faults and access violations surface as OpenCascade.Exception.
 */
namespace IGESSolid
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    [OpenCascade.ClassId(1724)]
    [SuppressUnmanagedCodeSecurity()]
    public class Torus : OpenCascade.Handle
    {
        /// <summary>
        /// Adopts a pointer that already refers to a native object; nothing is created or checked
        /// here.
        /// </summary>
        internal Torus(IntPtr h) : base(h)
        {
        }

        [DllImport("OCasToDotNet.dll", EntryPoint = "IGESSolid_Torus_Create_0", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity()]
        extern private static IntPtr IGESSolid_Torus_Create_0();

        /// <summary>
        /// Starts the base with IntPtr.Zero and swaps in the pointer from Create_0 inside the
        /// guarded block. If the export fails, the constructor throws before the wrapper can be
        /// used.
        /// </summary>
        public Torus() : base(IntPtr.Zero)
        {
            try
            {
                this.handle = IGESSolid_Torus_Create_0();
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
        /// R1 and R2 are passed by value as doubles. The two gp.XYZ arguments go by ref, so the
        /// native function receives pointers to them.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "IGESSolid_Torus_Init_1", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity()]
        extern private static void IGESSolid_Torus_Init_1(IntPtr handle, double R1, double R2, ref gp.XYZ aPoint, ref gp.XYZ anAxisdir);

        /// <summary>
        /// Nothing on the C# side checks the radii, neither their signs nor how R1 compares with
        /// R2. Whatever validation there is happens in native code.
        /// </summary>
        public virtual void Init(double R1, double R2, ref gp.XYZ aPoint, ref gp.XYZ anAxisdir)
        {
            try
            {
            IGESSolid_Torus_Init_1(this.handle, R1, R2, ref aPoint, ref anAxisdir);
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
        [DllImport("OCasToDotNet.dll", EntryPoint = "IGESSolid_Torus_MajorRadius_2", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity()]
        extern private static double IGESSolid_Torus_MajorRadius_2(IntPtr handle);

        /// <summary>
        /// Returns the double from its own export on each call; the wrapper caches no values.
        /// </summary>
        public virtual double MajorRadius()
        {
            try
            {
                 double __ret = IGESSolid_Torus_MajorRadius_2(this.handle);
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
        [DllImport("OCasToDotNet.dll", EntryPoint = "IGESSolid_Torus_DiscRadius_3", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity()]
        extern private static double IGESSolid_Torus_DiscRadius_3(IntPtr handle);

        /// <summary>
        /// DiscRadius has an export separate from MajorRadius, so reading both radii takes two
        /// native calls.
        /// </summary>
        public virtual double DiscRadius()
        {
            try
            {
                 double __ret = IGESSolid_Torus_DiscRadius_3(this.handle);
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
        [DllImport("OCasToDotNet.dll", EntryPoint = "IGESSolid_Torus_AxisPoint_4", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity()]
        extern private static gp.Pnt IGESSolid_Torus_AxisPoint_4(IntPtr handle);

        /// <summary>
        /// The point comes back as gp.Pnt, although Init received it as gp.XYZ. The wrapper does no
        /// conversion; the native export returns that type directly.
        /// </summary>
        public virtual gp.Pnt AxisPoint()
        {
            try
            {
                 gp.Pnt __ret = IGESSolid_Torus_AxisPoint_4(this.handle);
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
        [DllImport("OCasToDotNet.dll", EntryPoint = "IGESSolid_Torus_TransformedAxisPoint_5", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity()]
        extern private static gp.Pnt IGESSolid_Torus_TransformedAxisPoint_5(IntPtr handle);

        /// <summary>
        /// Transformed variant of AxisPoint with its own entry point; the wrapper adds no
        /// transformation of its own.
        /// </summary>
        public virtual gp.Pnt TransformedAxisPoint()
        {
            try
            {
                 gp.Pnt __ret = IGESSolid_Torus_TransformedAxisPoint_5(this.handle);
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
        [DllImport("OCasToDotNet.dll", EntryPoint = "IGESSolid_Torus_Axis_6", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity()]
        extern private static gp.Dir IGESSolid_Torus_Axis_6(IntPtr handle);

        /// <summary>
        /// The axis is returned as gp.Dir, though Init was given anAxisdir as gp.XYZ. The wrapper
        /// passes the struct through untouched.
        /// </summary>
        public virtual gp.Dir Axis()
        {
            try
            {
                 gp.Dir __ret = IGESSolid_Torus_Axis_6(this.handle);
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
        [DllImport("OCasToDotNet.dll", EntryPoint = "IGESSolid_Torus_TransformedAxis_7", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity()]
        extern private static gp.Dir IGESSolid_Torus_TransformedAxis_7(IntPtr handle);

        /// <summary>
        /// Like the other members it catches only the two native exception kinds, so any other
        /// exception from the call propagates as it is.
        /// </summary>
        public virtual gp.Dir TransformedAxis()
        {
            try
            {
                 gp.Dir __ret = IGESSolid_Torus_TransformedAxis_7(this.handle);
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
