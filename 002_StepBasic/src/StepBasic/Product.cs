/*
 * Lets .NET code create a native StepBasic_Product from three string handles.
 */
namespace StepBasic
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    [OpenCascade.ClassId(1971)]
    public class Product : MMgt.TShared
    {
        /// <summary>
        /// Native constructor that returns the new object's handle; each HAsciiString arrives as an
        /// IntPtr through that type's implicit conversion.
        /// </summary>
        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
        static extern IntPtr StepBasic_Product_Create_0(IntPtr aId, IntPtr aName, IntPtr aDescription);

        internal Product(IntPtr h) : base(h) { }

        /// <summary>
        /// Starts from IntPtr.Zero, then stores the handle the native call returns; native faults
        /// come back as OpenCascade.Exception.
        /// </summary>
        public Product(TCollection.HAsciiString aId, TCollection.HAsciiString aName, TCollection.HAsciiString aDescription) : base(IntPtr.Zero)
        {
            try {
                handle = StepBasic_Product_Create_0(aId, aName, aDescription);
            } catch (SEHException) {
                throw new OpenCascade.Exception();
            } catch (AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    }
}
