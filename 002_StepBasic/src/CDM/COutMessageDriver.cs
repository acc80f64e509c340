/*
 * Creates a native CDM message driver through a parameterless export and keeps its pointer in the
 * handle inherited from MessageDriver, while the internal constructor adopts an existing pointer
 * instead. Native faults are rethrown as OpenCascade.Exception.
 */
namespace CDM {
    using System;
    using System.Runtime.InteropServices;
    
    
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [OpenCascade.ClassId(2778)]
    public class COutMessageDriver : MessageDriver {
        
        [DllImport("OCasToDotNet.dll", EntryPoint="CDM_COutMessageDriver_Create_1", CallingConvention=CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern IntPtr CDM_COutMessageDriver_Create_1();
        
        internal COutMessageDriver(System.IntPtr h) : 
                base(h) {
        }
        
        public COutMessageDriver() : 
                base(System.IntPtr.Zero) {
            try {
                // The handle is assigned only after the native call returns, so if that call
                // throws, the object keeps the zero handle given to the base.
                this.handle = CDM_COutMessageDriver_Create_1();
            }
            catch (SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    }
}
