/*
 * Wraps a native CDM message driver made by a parameterless export, in the same pattern as
 * COutMessageDriver: the base gets IntPtr.Zero, then the native pointer is stored.
 */
namespace CDM {
    using System;
    using System.Runtime.InteropServices;
    
    
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [OpenCascade.ClassId(2782)]
    public class NullMessageDriver : MessageDriver {
        
        [DllImport("OCasToDotNet.dll", EntryPoint="CDM_NullMessageDriver_Create_0", CallingConvention=CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern IntPtr CDM_NullMessageDriver_Create_0();
        
        internal NullMessageDriver(System.IntPtr h) : 
                base(h) {
        }
        
        public NullMessageDriver() : 
                base(System.IntPtr.Zero) {
            try {
                this.handle = CDM_NullMessageDriver_Create_0();
            }
            catch (SEHException) {
                // An SEHException from the native create call becomes an OpenCascade.Exception
                // with no message.
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    }
}
