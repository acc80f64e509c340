/*
 * Wraps a native factory object as a Standard.Transient and exposes one operation, Build, which
 * asks the native side for a driver and hands back the returned pointer as a managed
 * MetaDataDriver.
 */
namespace CDF
{
    [System.Security.SuppressUnmanagedCodeSecurity]
    [OpenCascade.ClassId(2765)]
    public class MetaDataDriverFactory : Standard.Transient
    {
        internal MetaDataDriverFactory(System.IntPtr h) : base(h)
        {
        }

        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "CDF_MetaDataDriverFactory_Build_0", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr CDF_MetaDataDriverFactory_Build_0(System.IntPtr handle);
        public virtual MetaDataDriver Build()
        {
            try
            {
                // The native call yields a raw pointer, which OpenCascade.Handle.Create turns into
                // a managed object; the as cast gives null instead of throwing when that object is
                // not a MetaDataDriver.
                MetaDataDriver returnValue = OpenCascade.Handle.Create(CDF_MetaDataDriverFactory_Build_0(handle)) as MetaDataDriver;
                return returnValue;
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

    }

}
