/*
 * Wraps a native record that pairs an end coordinate system with a vector of reals. The public
 * constructor makes the object, which is then filled either at once with Init or field by field
 * with the two setters. The getters read the same native fields back and wrap the pointers they
 * return. Every call goes through the handle set at construction, and native failures are rethrown
 * as OpenCascade.Exception.
 */
namespace StepFEA
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    [OpenCascade.ClassId(2183)]
    [SuppressUnmanagedCodeSecurityAttribute()]
    public  class CurveElementEndOffset : MMgt.TShared
    {
        /// <summary>
        /// Wraps an existing native pointer without a native create call.
        /// </summary>
        internal CurveElementEndOffset(IntPtr h) : base(h)
        {
        }

        /// <summary>
        /// Create takes no arguments, so the native fields are filled later by Init or by the two
        /// setters.
        /// </summary>
        public  CurveElementEndOffset() : base(IntPtr.Zero)
        {
            try
            {
                handle = StepFEA_CurveElementEndOffset_Create_0();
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

        public virtual void Init(CurveElementEndCoordinateSystem aCoordinateSystem, TColStd.HArray1OfReal  aOffsetVector)
        {
            try
            {
                // Both arguments are passed by handle, a null one as IntPtr.Zero, so Init sets
                // both fields in one native call; how a zero pointer is treated is decided
                // natively.
                StepFEA_CurveElementEndOffset_Init_1(handle, (aCoordinateSystem == null) ? IntPtr.Zero : aCoordinateSystem.Handle, (aOffsetVector == null) ? IntPtr.Zero : aOffsetVector.Handle);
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

        public virtual CurveElementEndCoordinateSystem CoordinateSystem()
        {
            try
            {
                // Handle.Create wraps the returned pointer; as makes the result null when that
                // wrapper is not a CurveElementEndCoordinateSystem.
                CurveElementEndCoordinateSystem _result = OpenCascade.Handle.Create(StepFEA_CurveElementEndOffset_CoordinateSystem_2(handle)) as CurveElementEndCoordinateSystem;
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

        public virtual void SetCoordinateSystem(CurveElementEndCoordinateSystem  CoordinateSystem)
        {
            try
            {
                // The managed wrapper itself is not kept here; only its native pointer is passed,
                // or IntPtr.Zero for null.
                StepFEA_CurveElementEndOffset_SetCoordinateSystem_3(handle, (CoordinateSystem == null) ? IntPtr.Zero : CoordinateSystem.Handle);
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

        public virtual TColStd.HArray1OfReal OffsetVector()
        {
            try
            {
                // A result whose wrapper is not a TColStd.HArray1OfReal comes back as null through
                // the as cast.
                TColStd.HArray1OfReal _result = OpenCascade.Handle.Create(StepFEA_CurveElementEndOffset_OffsetVector_4(handle)) as TColStd.HArray1OfReal;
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

        public virtual void SetOffsetVector(TColStd.HArray1OfReal  OffsetVector)
        {
            try
            {
                // A null OffsetVector is passed as IntPtr.Zero, the same convention Init uses for
                // its second argument.
                StepFEA_CurveElementEndOffset_SetOffsetVector_5(handle, (OffsetVector == null) ? IntPtr.Zero : OffsetVector.Handle);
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
        /// SuppressUnmanagedCodeSecurity on these imports skips the runtime's stack walk for
        /// unmanaged-code permission on each call; every entry point except Create takes this
        /// object's handle as its first argument.
        /// </summary>
        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurityAttribute()]
        private static extern IntPtr StepFEA_CurveElementEndOffset_Create_0();

        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurityAttribute()]
        private static extern void StepFEA_CurveElementEndOffset_Init_1(IntPtr handle, IntPtr aCoordinateSystem, IntPtr aOffsetVector);

        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurityAttribute()]
        private static extern IntPtr StepFEA_CurveElementEndOffset_CoordinateSystem_2(IntPtr handle);

        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurityAttribute()]
        private static extern void StepFEA_CurveElementEndOffset_SetCoordinateSystem_3(IntPtr handle, IntPtr CoordinateSystem);

        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurityAttribute()]
        private static extern IntPtr StepFEA_CurveElementEndOffset_OffsetVector_4(IntPtr handle);

        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurityAttribute()]
        private static extern void StepFEA_CurveElementEndOffset_SetOffsetVector_5(IntPtr handle, IntPtr OffsetVector);
    }
}
