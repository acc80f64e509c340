/*
 * Wraps a native curve replica built on the Curve base, which refers to a name, a parent curve and
 * a transformation. A wrapper is either created empty by the parameterless constructor or adopted
 * from an existing pointer. It is then filled through one of two Init overloads and read or
 * changed through the transformation accessors. Every managed object argument is reduced to its
 * Handle, with null mapped to IntPtr.Zero, and native faults are rethrown as
 * OpenCascade.Exception.
 */
namespace StepGeom {

using System;
using System.Runtime.InteropServices;
using System.Security;
using global::OpenCascade;

	//There is no Dispose() member function, because we are not
	//the owner of the embedded OCC object.

	/// <summary>
	/// ID : 2286
	/// </summary>
    [ClassId(2286)]
    [SuppressUnmanagedCodeSecurity]
    public class CurveReplica : Curve  {
        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        static extern unsafe IntPtr StepGeom_CurveReplica_Create_0();

        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        static extern unsafe void StepGeom_CurveReplica_Init_1(IntPtr handle, IntPtr aName);

        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        static extern unsafe void StepGeom_CurveReplica_Init_2(IntPtr handle, IntPtr aName, IntPtr aParentCurve, IntPtr aTransformation);

        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        static extern unsafe void StepGeom_CurveReplica_SetTransformation_5(IntPtr handle, IntPtr aTransformation);

        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        static extern unsafe IntPtr StepGeom_CurveReplica_Transformation_6(IntPtr handle);

        internal CurveReplica(IntPtr h) : base(h)
        {}

        public CurveReplica() : base(IntPtr.Zero)
        {
            try {
                handle = StepGeom_CurveReplica_Create_0();
            } catch(SEHException e) {
                throw new OpenCascade.Exception();
            } catch(AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// This short overload passes only the name. A null name becomes IntPtr.Zero instead of a
        /// managed error, so native code alone decides what a missing name means.
        /// </summary>
        public virtual void Init(TCollection.HAsciiString aName)
        {
            try {
                StepGeom_CurveReplica_Init_1((handle), (aName == null) ? IntPtr.Zero : (aName).Handle);
            } catch(SEHException e) {
                throw new OpenCascade.Exception();
            } catch(AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Each of the three references is null-checked separately, so any of them may be omitted.
        /// For example, a name and a parent curve with a null transformation sends the two handles
        /// followed by IntPtr.Zero.
        /// </summary>
        public virtual void Init(TCollection.HAsciiString aName, Curve aParentCurve, CartesianTransformationOperator aTransformation)
        {
            try {
                StepGeom_CurveReplica_Init_2((handle), (aName == null) ? IntPtr.Zero : (aName).Handle, (aParentCurve == null) ? IntPtr.Zero : (aParentCurve).Handle, (aTransformation == null) ? IntPtr.Zero : (aTransformation).Handle);
            } catch(SEHException e) {
                throw new OpenCascade.Exception();
            } catch(AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Replaces the stored transformation by handle; a null argument goes across as
        /// IntPtr.Zero.
        /// </summary>
        public virtual void SetTransformation(CartesianTransformationOperator aTransformation)
        {
            try {
                StepGeom_CurveReplica_SetTransformation_5((handle), (aTransformation == null) ? IntPtr.Zero : (aTransformation).Handle);
            } catch(SEHException e) {
                throw new OpenCascade.Exception();
            } catch(AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Builds a wrapper for the returned pointer through OpenCascade.Handle.Create and casts it
        /// with as. If the created wrapper is of another type, the result is null instead of an
        /// InvalidCastException.
        /// </summary>
        public virtual CartesianTransformationOperator Transformation()
        {
            try {
                CartesianTransformationOperator __OCC_ret = OpenCascade.Handle.Create(StepGeom_CurveReplica_Transformation_6((handle))) as CartesianTransformationOperator;
                return __OCC_ret;
            } catch(SEHException e) {
                throw new OpenCascade.Exception();
            } catch(AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    };
}
