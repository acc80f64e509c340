/*
 * Wraps a native object that links a method and a request, both held as native handles. The public
 * constructor creates an empty native object, and Init then sets both links in one native call.
 * The setters can change the links one at a time later. The getters build fresh managed wrappers
 * around the pointers the native side returns. Each native call converts SEH and access-violation
 * failures into OpenCascade.Exception.
 */
namespace StepBasic {
    using System;
    using System.Runtime.InteropServices;

    [OpenCascade.ClassId(1882)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public class ActionRequestSolution : MMgt.TShared {
        /// <summary>
        /// Create_0 takes no arguments, so the object it returns holds no links until Init or the
        /// setters are called.
        /// </summary>
        [DllImport("OCasToDotNet.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern IntPtr StepBasic_ActionRequestSolution_Create_0();

        [DllImport("OCasToDotNet.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void StepBasic_ActionRequestSolution_Init_1(
            IntPtr handle, IntPtr aMethod, IntPtr aRequest);

        [DllImport("OCasToDotNet.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern IntPtr StepBasic_ActionRequestSolution_Method_2(
            IntPtr handle);

        [DllImport("OCasToDotNet.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void StepBasic_ActionRequestSolution_SetMethod_3(
            IntPtr handle, IntPtr Method);

        [DllImport("OCasToDotNet.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern IntPtr StepBasic_ActionRequestSolution_Request_4(
            IntPtr handle);

        [DllImport("OCasToDotNet.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void StepBasic_ActionRequestSolution_SetRequest_5(
            IntPtr handle, IntPtr Request);

        /// <summary>
        /// Lets code in this assembly wrap a native pointer it already holds, skipping the native
        /// create call.
        /// </summary>
        internal ActionRequestSolution(IntPtr h) : base (h)
        {
        }
        /// <summary>
        /// Creates the native object and stores its pointer; if creation fails, the exception
        /// leaves handle unset and the constructor does not complete.
        /// </summary>
        public ActionRequestSolution() : base(IntPtr.Zero) {
            try
            {
                handle = StepBasic_ActionRequestSolution_Create_0();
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
        /// Sets both links in a single native call, replacing any earlier values, which avoids two
        /// separate setter crossings.
        /// </summary>
        public virtual void Init(StepBasic.ActionMethod aMethod, StepBasic.VersionedActionRequest aRequest) {
            try
            {
                // Each argument is first viewed as its OpenCascade.Handle base so that the
                // Handle-to-IntPtr conversion applies, and the raw pointer is what reaches native
                // code.
                StepBasic_ActionRequestSolution_Init_1(handle, (IntPtr)(OpenCascade.Handle)aMethod, (IntPtr)(OpenCascade.Handle)aRequest);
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
        /// Each call builds a new managed wrapper via OpenCascade.Handle.Create, and the as-cast
        /// returns null if the result is not an ActionMethod.
        /// </summary>
        public virtual StepBasic.ActionMethod Method() {
            try
            {
                StepBasic.ActionMethod ReturnValue = OpenCascade.Handle.Create(StepBasic_ActionRequestSolution_Method_2(handle)) as StepBasic.ActionMethod;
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
        /// <summary>
        /// Replaces only the method link and leaves the request link untouched.
        /// </summary>
        public virtual void SetMethod(StepBasic.ActionMethod Method) {
            try
            {
                StepBasic_ActionRequestSolution_SetMethod_3(handle, (IntPtr)(OpenCascade.Handle)Method);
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
        /// Same wrapping as Method; the as-cast to VersionedActionRequest gives null rather than an
        /// exception on a type mismatch.
        /// </summary>
        public virtual StepBasic.VersionedActionRequest Request() {
            try
            {
                StepBasic.VersionedActionRequest ReturnValue = OpenCascade.Handle.Create(StepBasic_ActionRequestSolution_Request_4(handle)) as StepBasic.VersionedActionRequest;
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
        /// <summary>
        /// Replaces only the request link; the same cast-to-Handle conversion as Init turns the
        /// argument into a raw pointer.
        /// </summary>
        public virtual void SetRequest(StepBasic.VersionedActionRequest Request) {
            try
            {
                StepBasic_ActionRequestSolution_SetRequest_5(handle, (IntPtr)(OpenCascade.Handle)Request);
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
