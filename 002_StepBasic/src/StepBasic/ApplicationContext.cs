/*
 * Wraps a native object holding a single string link. It is created empty by the public
 * constructor and then filled either by Init or by SetApplication. Both make one native call with
 * the string's pointer. Application wraps whatever pointer the native side returns. SEH and
 * access-violation failures from any call become OpenCascade.Exception.
 */
namespace StepBasic {
    using System;
    using System.Runtime.InteropServices;

    [System.Security.SuppressUnmanagedCodeSecurity]
    [OpenCascade.ClassId(1884)]
    public class ApplicationContext : MMgt.TShared {
        [DllImport("OCasToDotNet.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern IntPtr StepBasic_ApplicationContext_Create_0();

        [DllImport("OCasToDotNet.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void StepBasic_ApplicationContext_Init_1(
            IntPtr handle, IntPtr aApplication);

        [DllImport("OCasToDotNet.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void StepBasic_ApplicationContext_SetApplication_2(
            IntPtr handle, IntPtr aApplication);

        [DllImport("OCasToDotNet.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern IntPtr StepBasic_ApplicationContext_Application_3(
            IntPtr handle);

        internal ApplicationContext(IntPtr h) : base (h)
        {
        }
        /// <summary>
        /// The native create call takes no arguments, so the new object holds no application string
        /// until Init or SetApplication runs.
        /// </summary>
        public ApplicationContext() : base(IntPtr.Zero) {
            try
            {
                handle = StepBasic_ApplicationContext_Create_0();
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException )
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Init and SetApplication both take only the string and go through the same cast; they
        /// differ only in which native export is called.
        /// </summary>
        public virtual void Init(TCollection.HAsciiString aApplication) {
            try
            {
                // The HAsciiString is passed as a raw pointer obtained through the
                // OpenCascade.Handle conversion, so the managed wrapper is not handed to native
                // code.
                StepBasic_ApplicationContext_Init_1(handle, (IntPtr)(OpenCascade.Handle)aApplication);
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException )
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        public virtual void SetApplication(TCollection.HAsciiString aApplication) {
            try
            {
                StepBasic_ApplicationContext_SetApplication_2(handle, (IntPtr)(OpenCascade.Handle)aApplication);
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException )
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// A new managed wrapper is made on every call; the as-cast returns null if
        /// OpenCascade.Handle.Create does not produce an HAsciiString.
        /// </summary>
        public virtual TCollection.HAsciiString Application() {
            try
            {
                TCollection.HAsciiString ReturnValue = OpenCascade.Handle.Create(StepBasic_ApplicationContext_Application_3(handle)) as TCollection.HAsciiString;
                return ReturnValue;
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException )
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    }
}
