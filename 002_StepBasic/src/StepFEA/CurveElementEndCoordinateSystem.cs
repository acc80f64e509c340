/*
 * Wraps a native select object that can hold one of three coordinate-system kinds. The public
 * constructor asks OCasToDotNet.dll for a new object and keeps its pointer in the inherited
 * handle. Each later call passes that handle back through a P/Invoke entry point and wraps any
 * pointer it gets back in a managed object. Native structured exceptions and access violations are
 * rethrown as OpenCascade.Exception.
 */
namespace StepFEA
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    [OpenCascade.ClassId(2182)]
    [SuppressUnmanagedCodeSecurityAttribute()]
    public  class CurveElementEndCoordinateSystem : StepData.SelectType
    {
        /// <summary>
        /// Wraps a pointer that already names a native object; it only hands the pointer to the
        /// base constructor and makes no native call.
        /// </summary>
        internal CurveElementEndCoordinateSystem(IntPtr h) : base(h)
        {
        }

        /// <summary>
        /// Base receives IntPtr.Zero first, and handle is set only after the native create call
        /// returns; if that call fails, the exception leaves the constructor.
        /// </summary>
        public  CurveElementEndCoordinateSystem() : base(IntPtr.Zero)
        {
            try
            {
                handle = StepFEA_CurveElementEndCoordinateSystem_Create_0();
            }
            catch (SEHException)
            {
                // Native structured exceptions reach .NET as SEHException; the exception rethrown
                // here carries no message and no inner exception.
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
                // A null ent is passed as IntPtr.Zero; the number returned for it is chosen on the
                // native side.
                int _result = StepFEA_CurveElementEndCoordinateSystem_CaseNum_1(handle, (ent == null) ? IntPtr.Zero : ent.Handle);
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

        public virtual FeaAxis2Placement3d FeaAxis2Placement3d()
        {
            try
            {
                // Handle.Create makes a managed wrapper for the returned pointer, and as gives
                // null instead of throwing when that wrapper is not a FeaAxis2Placement3d, so
                // callers should check for null.
                FeaAxis2Placement3d _result = OpenCascade.Handle.Create(StepFEA_CurveElementEndCoordinateSystem_FeaAxis2Placement3d_2(handle)) as FeaAxis2Placement3d;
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

        public virtual AlignedCurve3dElementCoordinateSystem AlignedCurve3dElementCoordinateSystem()
        {
            try
            {
                // As with FeaAxis2Placement3d, a wrapper of any other type comes back as null.
                AlignedCurve3dElementCoordinateSystem _result = OpenCascade.Handle.Create(StepFEA_CurveElementEndCoordinateSystem_AlignedCurve3dElementCoordinateSystem_3(handle)) as AlignedCurve3dElementCoordinateSystem;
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

        public virtual ParametricCurve3dElementCoordinateSystem ParametricCurve3dElementCoordinateSystem()
        {
            try
            {
                ParametricCurve3dElementCoordinateSystem _result = OpenCascade.Handle.Create(StepFEA_CurveElementEndCoordinateSystem_ParametricCurve3dElementCoordinateSystem_4(handle)) as ParametricCurve3dElementCoordinateSystem;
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
        /// Entry points are looked up in OCasToDotNet.dll on first call; a missing library or
        /// export then throws DllNotFoundException or EntryPointNotFoundException, which the catch
        /// blocks above do not translate.
        /// </summary>
        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurityAttribute()]
        private static extern IntPtr StepFEA_CurveElementEndCoordinateSystem_Create_0();

        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurityAttribute()]
        private static extern int StepFEA_CurveElementEndCoordinateSystem_CaseNum_1(IntPtr handle, IntPtr ent);

        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurityAttribute()]
        private static extern IntPtr StepFEA_CurveElementEndCoordinateSystem_FeaAxis2Placement3d_2(IntPtr handle);

        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurityAttribute()]
        private static extern IntPtr StepFEA_CurveElementEndCoordinateSystem_AlignedCurve3dElementCoordinateSystem_3(IntPtr handle);

        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurityAttribute()]
        private static extern IntPtr StepFEA_CurveElementEndCoordinateSystem_ParametricCurve3dElementCoordinateSystem_4(IntPtr handle);
    }
}
