/*
 * Exposes two native array objects from the OpenCascade STEP element toolkit to .NET through
 * P/Invoke calls into OCasToDotNet.dll: a two-dimensional array with row and column bounds, and a
 * one-dimensional array with lower and upper bounds. Neither class keeps data of its own beyond
 * the native pointer held in the inherited handle field. The public constructor fills that field
 * from a native Create call, and each instance method passes it back as the first argument.
 * Results are either plain ints or native pointers that OpenCascade.Handle.Create turns into
 * managed objects. Every public call runs in the same try block, which turns native SEH faults and
 * access violations into OpenCascade.Exception.
 */
using System;
using System.Runtime.InteropServices;
using OpenCascade;
namespace StepElement {
using TCollection;
using StepRepr;
using TColStd;
using MMgt;
using StepElement;
using StepGeom;
using Geom;
using Standard;
// using TelUnknown;
using TopoDS;
// using Resource;
using TColgp;
using StepFEA;
using TDF;
using StepBasic;
using StepShape;
// using Images;

        [System.Security.SuppressUnmanagedCodeSecurity]
        [OpenCascade.ClassId(2106)]
        public class HArray2OfSurfaceElementPurpose : OpenCascade.Handle
        {

                /// <summary>
                /// Native factory for the two-dimensional array. It takes the row bounds R1..R2 and
                /// the column bounds C1..C2 by value and returns a raw pointer to the new native
                /// object. That pointer is the only link between the managed wrapper and its data,
                /// so it must be stored in handle before any other call is made.
                /// </summary>
                [DllImport("OCasToDotNet.dll", EntryPoint="StepElement_HArray2OfSurfaceElementPurpose_Create_0", CallingConvention = CallingConvention.StdCall)]
                [System.Security.SuppressUnmanagedCodeSecurity]
                extern static System.IntPtr StepElement_HArray2OfSurfaceElementPurpose_Create_0(int R1, int R2, int C1, int C2);

                /// <summary>
                /// Each of the int-returning imports below takes only the native instance pointer
                /// and returns a value read from the native array. Nothing is cached on the managed
                /// side, so every call crosses into the DLL again.
                /// </summary>
                [DllImport("OCasToDotNet.dll", EntryPoint="StepElement_HArray2OfSurfaceElementPurpose_ColLength_3", CallingConvention = CallingConvention.StdCall)]
                [System.Security.SuppressUnmanagedCodeSecurity]
                extern static int StepElement_HArray2OfSurfaceElementPurpose_ColLength_3(System.IntPtr handle);

                [DllImport("OCasToDotNet.dll", EntryPoint="StepElement_HArray2OfSurfaceElementPurpose_RowLength_4", CallingConvention = CallingConvention.StdCall)]
                [System.Security.SuppressUnmanagedCodeSecurity]
                extern static int StepElement_HArray2OfSurfaceElementPurpose_RowLength_4(System.IntPtr handle);

                [DllImport("OCasToDotNet.dll", EntryPoint="StepElement_HArray2OfSurfaceElementPurpose_LowerCol_5", CallingConvention = CallingConvention.StdCall)]
                [System.Security.SuppressUnmanagedCodeSecurity]
                extern static int StepElement_HArray2OfSurfaceElementPurpose_LowerCol_5(System.IntPtr handle);

                [DllImport("OCasToDotNet.dll", EntryPoint="StepElement_HArray2OfSurfaceElementPurpose_LowerRow_6", CallingConvention = CallingConvention.StdCall)]
                [System.Security.SuppressUnmanagedCodeSecurity]
                extern static int StepElement_HArray2OfSurfaceElementPurpose_LowerRow_6(System.IntPtr handle);

                [DllImport("OCasToDotNet.dll", EntryPoint="StepElement_HArray2OfSurfaceElementPurpose_UpperCol_7", CallingConvention = CallingConvention.StdCall)]
                [System.Security.SuppressUnmanagedCodeSecurity]
                extern static int StepElement_HArray2OfSurfaceElementPurpose_UpperCol_7(System.IntPtr handle);

                [DllImport("OCasToDotNet.dll", EntryPoint="StepElement_HArray2OfSurfaceElementPurpose_UpperRow_8", CallingConvention = CallingConvention.StdCall)]
                [System.Security.SuppressUnmanagedCodeSecurity]
                extern static int StepElement_HArray2OfSurfaceElementPurpose_UpperRow_8(System.IntPtr handle);

                /// <summary>
                /// Returns a native pointer rather than an int. The managed methods that use it
                /// must wrap the pointer through OpenCascade.Handle.Create before callers can use
                /// it.
                /// </summary>
                [DllImport("OCasToDotNet.dll", EntryPoint="StepElement_HArray2OfSurfaceElementPurpose_Array2_12", CallingConvention = CallingConvention.StdCall)]
                [System.Security.SuppressUnmanagedCodeSecurity]
                extern static System.IntPtr StepElement_HArray2OfSurfaceElementPurpose_Array2_12(System.IntPtr handle);

                /// <summary>
                /// Same signature as the Array2 import. The two differ only in the native entry
                /// point called, and that is where the read and change access are told apart.
                /// </summary>
                [DllImport("OCasToDotNet.dll", EntryPoint="StepElement_HArray2OfSurfaceElementPurpose_ChangeArray2_13", CallingConvention = CallingConvention.StdCall)]
                [System.Security.SuppressUnmanagedCodeSecurity]
                extern static System.IntPtr StepElement_HArray2OfSurfaceElementPurpose_ChangeArray2_13(System.IntPtr handle);

                /// <summary>
                /// Wraps a pointer that was already obtained from the native side, without creating
                /// a new array. It is internal, so outside code can only get a fresh array through
                /// the public constructor.
                /// </summary>
                internal HArray2OfSurfaceElementPurpose(System.IntPtr h) : base (h) {}

                /// <summary>
                /// The base is first given IntPtr.Zero, so the object briefly holds a null handle
                /// until the native Create call returns. If that call faults, the translated
                /// exception leaves the constructor and no half-built wrapper reaches the caller.
                /// </summary>
                public HArray2OfSurfaceElementPurpose (int R1, int R2, int C1, int C2) : base(System.IntPtr.Zero)
                {
                        try {
                                // The four bounds go through unchanged. For example, R1=1, R2=3,
                                // C1=1, C2=4 asks for a grid of 3 rows by 4 columns whose indices
                                // start at 1.
                                handle = StepElement_HArray2OfSurfaceElementPurpose_Create_0(R1, R2, C1, C2);
                        }
                        catch (System.Runtime.InteropServices.SEHException e)
                        {
                                // A native fault that surfaces as SEHException is rethrown as the
                                // library's own exception type with no message. Callers therefore
                                // need to catch only OpenCascade.Exception, whichever native
                                // failure occurred.
                                throw new OpenCascade.Exception();
                        }
                        catch (System.AccessViolationException e)
                        {
                                // Access violations map to the same exception type, but with a
                                // fixed message. The message is the only thing that distinguishes
                                // this case from the SEH case.
                                throw new OpenCascade.Exception("Access violation in OpenCascade");
                        }
                }

                /// <summary>
                /// In OpenCascade's Array2, ColLength is the number of rows, UpperRow − LowerRow +
                /// 1. For an array built with rows 1..3 and columns 1..4, it returns 3.
                /// </summary>
                public virtual int ColLength()
                {
                        try {
								int returnValue = StepElement_HArray2OfSurfaceElementPurpose_ColLength_3(handle);
                                return returnValue;
                        }
                        catch (System.Runtime.InteropServices.SEHException e)
                        {
                                throw new OpenCascade.Exception();
                        }
                        catch (System.AccessViolationException e)
                        {
                                throw new OpenCascade.Exception("Access violation in OpenCascade");
                        }
                }

                /// <summary>
                /// RowLength is the number of columns, UpperCol − LowerCol + 1. For the same 1..3
                /// by 1..4 array, it returns 4.
                /// </summary>
                public virtual int RowLength()
                {
                        try {
								int returnValue = StepElement_HArray2OfSurfaceElementPurpose_RowLength_4(handle);
                                return returnValue;
                        }
                        catch (System.Runtime.InteropServices.SEHException e)
                        {
                                throw new OpenCascade.Exception();
                        }
                        catch (System.AccessViolationException e)
                        {
                                throw new OpenCascade.Exception("Access violation in OpenCascade");
                        }
                }

                /// <summary>
                /// Returns the first valid column index, which is C1 from construction. Loops over
                /// columns should start here rather than at 0, because the bounds need not be
                /// zero-based.
                /// </summary>
                public virtual int LowerCol()
                {
                        try {
								int returnValue = StepElement_HArray2OfSurfaceElementPurpose_LowerCol_5(handle);
                                return returnValue;
                        }
                        catch (System.Runtime.InteropServices.SEHException e)
                        {
                                throw new OpenCascade.Exception();
                        }
                        catch (System.AccessViolationException e)
                        {
                                throw new OpenCascade.Exception("Access violation in OpenCascade");
                        }
                }

                /// <summary>
                /// Returns the first valid row index, which is R1 from construction. Pair it with
                /// UpperRow to bound row loops.
                /// </summary>
                public virtual int LowerRow()
                {
                        try {
								int returnValue = StepElement_HArray2OfSurfaceElementPurpose_LowerRow_6(handle);
                                return returnValue;
                        }
                        catch (System.Runtime.InteropServices.SEHException e)
                        {
                                throw new OpenCascade.Exception();
                        }
                        catch (System.AccessViolationException e)
                        {
                                throw new OpenCascade.Exception("Access violation in OpenCascade");
                        }
                }

                /// <summary>
                /// Returns the last valid column index, which is C2. The range is inclusive, so
                /// loops must use &lt;= UpperCol().
                /// </summary>
                public virtual int UpperCol()
                {
                        try {
								int returnValue = StepElement_HArray2OfSurfaceElementPurpose_UpperCol_7(handle);
                                return returnValue;
                        }
                        catch (System.Runtime.InteropServices.SEHException e)
                        {
                                throw new OpenCascade.Exception();
                        }
                        catch (System.AccessViolationException e)
                        {
                                throw new OpenCascade.Exception("Access violation in OpenCascade");
                        }
                }

                /// <summary>
                /// Returns the last valid row index, which is R2, and is also inclusive. With rows
                /// 1..3, valid row indices are 1, 2 and 3.
                /// </summary>
                public virtual int UpperRow()
                {
                        try {
								int returnValue = StepElement_HArray2OfSurfaceElementPurpose_UpperRow_8(handle);
                                return returnValue;
                        }
                        catch (System.Runtime.InteropServices.SEHException e)
                        {
                                throw new OpenCascade.Exception();
                        }
                        catch (System.AccessViolationException e)
                        {
                                throw new OpenCascade.Exception("Access violation in OpenCascade");
                        }
                }

                /// <summary>
                /// Handle.Create builds a managed object for the returned pointer. The as cast then
                /// yields null instead of throwing if that object is not an
                /// Array2OfSurfaceElementPurpose, so callers should check the result.
                /// </summary>
                public virtual StepElement.Array2OfSurfaceElementPurpose Array2()
                {
                        try {
								StepElement.Array2OfSurfaceElementPurpose returnValue = OpenCascade.Handle.Create(StepElement_HArray2OfSurfaceElementPurpose_Array2_12(handle)) as StepElement.Array2OfSurfaceElementPurpose;
                                return returnValue;
                        }
                        catch (System.Runtime.InteropServices.SEHException e)
                        {
                                throw new OpenCascade.Exception();
                        }
                        catch (System.AccessViolationException e)
                        {
                                throw new OpenCascade.Exception("Access violation in OpenCascade");
                        }
                }

                /// <summary>
                /// Follows the same path as Array2, including the null result from the as cast. It
                /// reaches the native side through the change entry point instead.
                /// </summary>
                public virtual StepElement.Array2OfSurfaceElementPurpose ChangeArray2()
                {
                        try {
								StepElement.Array2OfSurfaceElementPurpose returnValue = OpenCascade.Handle.Create(StepElement_HArray2OfSurfaceElementPurpose_ChangeArray2_13(handle)) as StepElement.Array2OfSurfaceElementPurpose;
                                return returnValue;
                        }
                        catch (System.Runtime.InteropServices.SEHException e)
                        {
                                throw new OpenCascade.Exception();
                        }
                        catch (System.AccessViolationException e)
                        {
                                throw new OpenCascade.Exception("Access violation in OpenCascade");
                        }
                }

        }
        /// <summary>
        /// One-dimensional counterpart of the class above. It uses the same handle field, the same
        /// constructor pattern and the same exception translation, but has a single pair of bounds.
        /// </summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [OpenCascade.ClassId(2110)]
        public class HArray1OfSurfaceSection : OpenCascade.Handle
        {

                /// <summary>
                /// Native factory for the one-dimensional array. It takes the inclusive index range
                /// Low..Up by value and returns the new object's pointer.
                /// </summary>
                [DllImport("OCasToDotNet.dll", EntryPoint="StepElement_HArray1OfSurfaceSection_Create_0", CallingConvention = CallingConvention.StdCall)]
                [System.Security.SuppressUnmanagedCodeSecurity]
                extern static System.IntPtr StepElement_HArray1OfSurfaceSection_Create_0(int Low, int Up);

                [DllImport("OCasToDotNet.dll", EntryPoint="StepElement_HArray1OfSurfaceSection_Length_3", CallingConvention = CallingConvention.StdCall)]
                [System.Security.SuppressUnmanagedCodeSecurity]
                extern static int StepElement_HArray1OfSurfaceSection_Length_3(System.IntPtr handle);

                [DllImport("OCasToDotNet.dll", EntryPoint="StepElement_HArray1OfSurfaceSection_Lower_4", CallingConvention = CallingConvention.StdCall)]
                [System.Security.SuppressUnmanagedCodeSecurity]
                extern static int StepElement_HArray1OfSurfaceSection_Lower_4(System.IntPtr handle);

                [DllImport("OCasToDotNet.dll", EntryPoint="StepElement_HArray1OfSurfaceSection_Upper_5", CallingConvention = CallingConvention.StdCall)]
                [System.Security.SuppressUnmanagedCodeSecurity]
                extern static int StepElement_HArray1OfSurfaceSection_Upper_5(System.IntPtr handle);

                [DllImport("OCasToDotNet.dll", EntryPoint="StepElement_HArray1OfSurfaceSection_Array1_9", CallingConvention = CallingConvention.StdCall)]
                [System.Security.SuppressUnmanagedCodeSecurity]
                extern static System.IntPtr StepElement_HArray1OfSurfaceSection_Array1_9(System.IntPtr handle);

                [DllImport("OCasToDotNet.dll", EntryPoint="StepElement_HArray1OfSurfaceSection_ChangeArray1_10", CallingConvention = CallingConvention.StdCall)]
                [System.Security.SuppressUnmanagedCodeSecurity]
                extern static System.IntPtr StepElement_HArray1OfSurfaceSection_ChangeArray1_10(System.IntPtr handle);

                internal HArray1OfSurfaceSection(System.IntPtr h) : base (h) {}

                /// <summary>
                /// The handle starts at zero and is set only if the native Create call returns. A
                /// fault becomes OpenCascade.Exception and aborts construction.
                /// </summary>
                public HArray1OfSurfaceSection (int Low, int Up) : base(System.IntPtr.Zero)
                {
                        try {
                                // For example, Low=1 and Up=5 give an array with indices 1 through
                                // 5, so Length reports 5.
                                handle = StepElement_HArray1OfSurfaceSection_Create_0(Low, Up);
                        }
                        catch (System.Runtime.InteropServices.SEHException e)
                        {
                                throw new OpenCascade.Exception();
                        }
                        catch (System.AccessViolationException e)
                        {
                                throw new OpenCascade.Exception("Access violation in OpenCascade");
                        }
                }

                /// <summary>
                /// Equals Upper − Lower + 1 in OpenCascade's Array1. A 1..5 array gives 5, and a
                /// 0..4 array also gives 5.
                /// </summary>
                public virtual int Length()
                {
                        try {
								int returnValue = StepElement_HArray1OfSurfaceSection_Length_3(handle);
                                return returnValue;
                        }
                        catch (System.Runtime.InteropServices.SEHException e)
                        {
                                throw new OpenCascade.Exception();
                        }
                        catch (System.AccessViolationException e)
                        {
                                throw new OpenCascade.Exception("Access violation in OpenCascade");
                        }
                }

                /// <summary>
                /// Returns the first valid index, which is Low from construction. Indexing loops
                /// should start here rather than assume 0.
                /// </summary>
                public virtual int Lower()
                {
                        try {
								int returnValue = StepElement_HArray1OfSurfaceSection_Lower_4(handle);
                                return returnValue;
                        }
                        catch (System.Runtime.InteropServices.SEHException e)
                        {
                                throw new OpenCascade.Exception();
                        }
                        catch (System.AccessViolationException e)
                        {
                                throw new OpenCascade.Exception("Access violation in OpenCascade");
                        }
                }

                /// <summary>
                /// Returns the last valid index, which is Up, and the range is inclusive. Iterate
                /// with i &lt;= Upper().
                /// </summary>
                public virtual int Upper()
                {
                        try {
								int returnValue = StepElement_HArray1OfSurfaceSection_Upper_5(handle);
                                return returnValue;
                        }
                        catch (System.Runtime.InteropServices.SEHException e)
                        {
                                throw new OpenCascade.Exception();
                        }
                        catch (System.AccessViolationException e)
                        {
                                throw new OpenCascade.Exception("Access violation in OpenCascade");
                        }
                }

                /// <summary>
                /// Wraps the returned pointer through Handle.Create. The as cast turns a mismatched
                /// type into null rather than an InvalidCastException.
                /// </summary>
                public virtual StepElement.Array1OfSurfaceSection Array1()
                {
                        try {
								StepElement.Array1OfSurfaceSection returnValue = OpenCascade.Handle.Create(StepElement_HArray1OfSurfaceSection_Array1_9(handle)) as StepElement.Array1OfSurfaceSection;
                                return returnValue;
                        }
                        catch (System.Runtime.InteropServices.SEHException e)
                        {
                                throw new OpenCascade.Exception();
                        }
                        catch (System.AccessViolationException e)
                        {
                                throw new OpenCascade.Exception("Access violation in OpenCascade");
                        }
                }

                /// <summary>
                /// Same wrapping and null-on-mismatch behaviour as Array1. Only the native entry
                /// point differs.
                /// </summary>
                public virtual StepElement.Array1OfSurfaceSection ChangeArray1()
                {
                        try {
								StepElement.Array1OfSurfaceSection returnValue = OpenCascade.Handle.Create(StepElement_HArray1OfSurfaceSection_ChangeArray1_10(handle)) as StepElement.Array1OfSurfaceSection;
                                return returnValue;
                        }
                        catch (System.Runtime.InteropServices.SEHException e)
                        {
                                throw new OpenCascade.Exception();
                        }
                        catch (System.AccessViolationException e)
                        {
                                throw new OpenCascade.Exception("Access violation in OpenCascade");
                        }
                }

        }
} // namespace StepElement
