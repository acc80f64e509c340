/*
 * Lets .NET code create the native StepRepr_ShapeAspect from a name, a description and a
 * StepData.Logical.
 */
namespace StepRepr
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    [OpenCascade.ClassId(2399)]
    public class ShapeAspect : MMgt.TShared
    {
        /// <summary>
        /// The two strings travel as handles, but aProductDefinitional is passed as a
        /// StepData.Logical value with no conversion.
        /// </summary>
        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
        static extern IntPtr StepRepr_ShapeAspect_Create_0(IntPtr aName, IntPtr aDescription, StepData.Logical aProductDefinitional);

        internal ShapeAspect(IntPtr h) : base(h) { }

        /// <summary>
        /// Stores the handle the native call returns; a native SEHException or
        /// AccessViolationException surfaces as OpenCascade.Exception.
        /// </summary>
        public ShapeAspect(TCollection.HAsciiString aName, TCollection.HAsciiString aDescription, StepData.Logical aProductDefinitional) : base(IntPtr.Zero)
        {
            try {
                handle = StepRepr_ShapeAspect_Create_0(aName, aDescription, aProductDefinitional);
            } catch (SEHException) {
                throw new OpenCascade.Exception();
            } catch (AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    }
}
