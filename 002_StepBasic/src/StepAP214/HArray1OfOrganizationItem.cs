/*
 * Exposes a native array object to managed code by holding the pointer that the native create call
 * returns in the inherited handle field. Construction sets the bounds once, and later calls pass
 * that same pointer back to read the length, the bounds, or a wrapped view of the underlying
 * array. No state is kept on the managed side apart from the pointer, so every answer comes from
 * the native object. Each call reports native crashes as OpenCascade.Exception.
 */
namespace StepAP214 {
    using System;
    using System.Runtime.InteropServices;

    [OpenCascade.ClassId(1800)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public class HArray1OfOrganizationItem : OpenCascade.Handle {
        /// <summary>
        /// The entry point names must stay identical to the exports in OCasToDotNet.dll, because
        /// DllImport without an EntryPoint looks up the method name itself.
        /// </summary>
        [DllImport("OCasToDotNet.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern IntPtr StepAP214_HArray1OfOrganizationItem_Create_0(
            int Low, int Up);

        [DllImport("OCasToDotNet.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int StepAP214_HArray1OfOrganizationItem_Length_3(
            IntPtr handle);

        [DllImport("OCasToDotNet.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int StepAP214_HArray1OfOrganizationItem_Lower_4(
            IntPtr handle);

        [DllImport("OCasToDotNet.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int StepAP214_HArray1OfOrganizationItem_Upper_5(
            IntPtr handle);

        [DllImport("OCasToDotNet.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern IntPtr StepAP214_HArray1OfOrganizationItem_Array1_9(
            IntPtr handle);

        [DllImport("OCasToDotNet.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern IntPtr StepAP214_HArray1OfOrganizationItem_ChangeArray1_10(
            IntPtr handle);

        /// <summary>
        /// Used when a native pointer is already in hand; no native allocation happens and the
        /// pointer is handed straight to the base class.
        /// </summary>
        internal HArray1OfOrganizationItem(IntPtr h) : base (h)
        {
        }
        /// <summary>
        /// The pointer field starts as IntPtr.Zero via the base call and is overwritten only once
        /// the native create call returns normally.
        /// </summary>
        public HArray1OfOrganizationItem(int Low, int Up) : base(IntPtr.Zero) {
            try
            {
                // The bounds are forwarded unchanged, with no managed check that Low is at most
                // Up.
                handle = StepAP214_HArray1OfOrganizationItem_Create_0(Low, Up);
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                // SEH failures raised by native code are rethrown as an OpenCascade.Exception with
                // its default message, and the original is not kept as an inner exception.
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException )
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Reads the length from the native object on every call, so a value stored earlier can go
        /// stale if the native array is replaced through another reference.
        /// </summary>
        public virtual int Length() {
            try
            {
                int ReturnValue = StepAP214_HArray1OfOrganizationItem_Length_3(handle);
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
        /// Returns the lower bound the native object reports; together with Upper it gives the
        /// valid index range for the wrapped array.
        /// </summary>
        public virtual int Lower() {
            try
            {
                int ReturnValue = StepAP214_HArray1OfOrganizationItem_Lower_4(handle);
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
        /// Like Lower, this is a fresh native call each time rather than a stored value.
        /// </summary>
        public virtual int Upper() {
            try
            {
                int ReturnValue = StepAP214_HArray1OfOrganizationItem_Upper_5(handle);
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
        /// Wraps the returned pointer with OpenCascade.Handle.Create and casts it with as, which
        /// yields null whenever the wrapper created is not an Array1OfOrganizationItem.
        /// </summary>
        public virtual StepAP214.Array1OfOrganizationItem Array1() {
            try
            {
                StepAP214.Array1OfOrganizationItem ReturnValue = OpenCascade.Handle.Create(StepAP214_HArray1OfOrganizationItem_Array1_9(handle)) as StepAP214.Array1OfOrganizationItem;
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
        /// Shaped exactly like Array1 but calls the ChangeArray1 export, so any difference between
        /// the two results lies in the native code.
        /// </summary>
        public virtual StepAP214.Array1OfOrganizationItem ChangeArray1() {
            try
            {
                StepAP214.Array1OfOrganizationItem ReturnValue = OpenCascade.Handle.Create(StepAP214_HArray1OfOrganizationItem_ChangeArray1_10(handle)) as StepAP214.Array1OfOrganizationItem;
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
