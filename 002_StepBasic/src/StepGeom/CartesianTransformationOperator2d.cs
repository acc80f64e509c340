/*
 * Wraps a native object on top of the CartesianTransformationOperator base, adding only a native
 * creation path; every other member comes from that base.
 */
namespace StepGeom {

using System;
using System.Runtime.InteropServices;
using System.Security;
using global::OpenCascade;

	//There is no Dispose() member function, because we are not
	//the owner of the embedded OCC object.

	/// <summary>
	/// ID : 2275
	/// </summary>
    [ClassId(2275)]
    [SuppressUnmanagedCodeSecurity]
    public class CartesianTransformationOperator2d : CartesianTransformationOperator  {
        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        static extern unsafe IntPtr StepGeom_CartesianTransformationOperator2d_Create_0();

        internal CartesianTransformationOperator2d(IntPtr h) : base(h)
        {}

        /// <summary>
        /// Calls the argument-free Create export and stores the pointer it returns. Native failures
        /// become OpenCascade.Exception before the handle is assigned.
        /// </summary>
        public CartesianTransformationOperator2d() : base(IntPtr.Zero)
        {
            try {
                handle = StepGeom_CartesianTransformationOperator2d_Create_0();
            } catch(SEHException e) {
                throw new OpenCascade.Exception();
            } catch(AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    };
}
