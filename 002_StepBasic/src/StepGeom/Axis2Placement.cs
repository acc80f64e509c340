/*
 * Wraps a native select object whose two accessors return a 2D or a 3D axis placement wrapper. The
 * public constructor creates the native object and keeps its pointer in handle. CaseNum has the
 * native side classify a given transient, and Axis2Placement2d and Axis2Placement3d each wrap the
 * returned pointer and cast it. Native structured exceptions and access violations become
 * OpenCascade.Exception.
 */
namespace StepGeom
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    [OpenCascade.ClassId(2257)]
    [SuppressUnmanagedCodeSecurityAttribute()]
    public  class Axis2Placement : StepData.SelectType
    {
        internal Axis2Placement(IntPtr h) : base(h)
        {
        }

        /// <summary>
        /// Starts from IntPtr.Zero in the base and takes handle from the native create call.
        /// </summary>
        public  Axis2Placement() : base(IntPtr.Zero)
        {
            try
            {
                handle = StepGeom_Axis2Placement_Create_0();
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

        public virtual int CaseNum(Standard.Transient  ent)
        {
            try
            {
                // A null ent becomes IntPtr.Zero; the returned int is passed through unchanged.
                int _result = StepGeom_Axis2Placement_CaseNum_1(handle, (ent == null) ? IntPtr.Zero : ent.Handle);
                return _result;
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

        public virtual Axis2Placement2d Axis2Placement2d()
        {
            try
            {
                // The as cast yields null when Handle.Create builds a wrapper of another type, so
                // a caller asking for the 2D form should check the result for null.
                Axis2Placement2d _result = OpenCascade.Handle.Create(StepGeom_Axis2Placement_Axis2Placement2d_2(handle)) as Axis2Placement2d;
                return _result;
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

        public virtual Axis2Placement3d Axis2Placement3d()
        {
            try
            {
                // Same as Axis2Placement2d, with Axis2Placement3d as the expected type.
                Axis2Placement3d _result = OpenCascade.Handle.Create(StepGeom_Axis2Placement_Axis2Placement3d_3(handle)) as Axis2Placement3d;
                return _result;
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
        /// These entry points are resolved in OCasToDotNet.dll when first called, not when the
        /// class loads.
        /// </summary>
        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurityAttribute()]
        private static extern IntPtr StepGeom_Axis2Placement_Create_0();

        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurityAttribute()]
        private static extern int StepGeom_Axis2Placement_CaseNum_1(IntPtr handle, IntPtr ent);

        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurityAttribute()]
        private static extern IntPtr StepGeom_Axis2Placement_Axis2Placement2d_2(IntPtr handle);

        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurityAttribute()]
        private static extern IntPtr StepGeom_Axis2Placement_Axis2Placement3d_3(IntPtr handle);
    }
}
