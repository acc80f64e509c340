/*
 * Wraps a native two-dimensional array whose bounds are fixed by the four integers given to the
 * public constructor. It derives from OpenCascade.Handle directly rather than from a select or
 * shared base. Its methods read the bounds and lengths back from the native object or pass it to
 * Destroy. Every call forwards the handle set at construction to an entry point in
 * OCasToDotNet.dll, and native structured exceptions and access violations are rethrown as
 * OpenCascade.Exception.
 */
namespace StepGeom
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    [OpenCascade.ClassId(2248)]
    [SuppressUnmanagedCodeSecurityAttribute()]
    public  class Array2OfSurfacePatch : OpenCascade.Handle
    {
        /// <summary>
        /// Wraps an existing native pointer; no native array is created.
        /// </summary>
        internal Array2OfSurfacePatch(IntPtr h) : base(h)
        {
        }

        /// <summary>
        /// R1, R2, C1 and C2 go to the native create call in this order with no managed check, so
        /// swapped arguments or reversed bounds reach native code as they are.
        /// </summary>
        public  Array2OfSurfacePatch(int R1, int R2, int C1, int C2) : base(IntPtr.Zero)
        {
            try
            {
                handle = StepGeom_Array2OfSurfacePatch_Create_0(R1, R2, C1, C2);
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

        public virtual void Destroy()
        {
            try
            {
                // Only forwards handle to the native destroy call; this wrapper does not change
                // handle afterwards, so later calls still pass the same pointer.
                StepGeom_Array2OfSurfacePatch_Destroy_4(handle);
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

        public virtual int ColLength()
        {
            try
            {
                // Returns the count reported natively; the managed side does not compute it from
                // the bounds.
                int _result = StepGeom_Array2OfSurfacePatch_ColLength_6(handle);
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

        public virtual int RowLength()
        {
            try
            {
                // Like ColLength, this value is read from the native object on each call rather
                // than cached in the wrapper.
                int _result = StepGeom_Array2OfSurfacePatch_RowLength_7(handle);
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

        public virtual int LowerCol()
        {
            try
            {
                // LowerCol, LowerRow, UpperCol and UpperRow each make a separate native call, so
                // reading all four bounds costs four P/Invoke transitions.
                int _result = StepGeom_Array2OfSurfacePatch_LowerCol_8(handle);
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

        public virtual int LowerRow()
        {
            try
            {
                int _result = StepGeom_Array2OfSurfacePatch_LowerRow_9(handle);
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

        public virtual int UpperCol()
        {
            try
            {
                int _result = StepGeom_Array2OfSurfacePatch_UpperCol_10(handle);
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

        public virtual int UpperRow()
        {
            try
            {
                int _result = StepGeom_Array2OfSurfacePatch_UpperRow_11(handle);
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
        /// Create receives the four bounds as plain ints; every other import takes only the handle,
        /// and the query imports return their int by value.
        /// </summary>
        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurityAttribute()]
        private static extern IntPtr StepGeom_Array2OfSurfacePatch_Create_0(int R1, int R2, int C1, int C2);

        /// <summary>
        /// Destroy is declared void, so the native side returns no status; a failure shows up only
        /// as one of the exceptions caught in Destroy.
        /// </summary>
        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurityAttribute()]
        private static extern void StepGeom_Array2OfSurfacePatch_Destroy_4(IntPtr handle);

        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurityAttribute()]
        private static extern int StepGeom_Array2OfSurfacePatch_ColLength_6(IntPtr handle);

        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurityAttribute()]
        private static extern int StepGeom_Array2OfSurfacePatch_RowLength_7(IntPtr handle);

        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurityAttribute()]
        private static extern int StepGeom_Array2OfSurfacePatch_LowerCol_8(IntPtr handle);

        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurityAttribute()]
        private static extern int StepGeom_Array2OfSurfacePatch_LowerRow_9(IntPtr handle);

        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurityAttribute()]
        private static extern int StepGeom_Array2OfSurfacePatch_UpperCol_10(IntPtr handle);

        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurityAttribute()]
        private static extern int StepGeom_Array2OfSurfacePatch_UpperRow_11(IntPtr handle);
    }
}
