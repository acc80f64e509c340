/*
 * Creates and wraps a native StepBasic MassUnit object from OCasToDotNet.dll: the public
 * constructor asks native code for a new object, and the internal one adopts a pointer that
 * already exists.
 */
namespace StepBasic {
    using System;
    using System.Runtime.InteropServices;

    [System.Security.SuppressUnmanagedCodeSecurity]
    [OpenCascade.ClassId(1950)]
    public class MassUnit : NamedUnit {
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll",
            CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
            [System.Security.SuppressUnmanagedCodeSecurity]
            static private extern IntPtr StepBasic_MassUnit_Create_0();
        internal MassUnit(System.IntPtr h) : base(h) {
        }
        public MassUnit() :
            base(System.IntPtr.Zero) {
            // Native structured exceptions and access violations are rethrown as
            // OpenCascade.Exception, so callers catch one library exception type.
            try {
                handle = StepBasic_MassUnit_Create_0();
            }
            catch (SEHException e) {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    }
}
