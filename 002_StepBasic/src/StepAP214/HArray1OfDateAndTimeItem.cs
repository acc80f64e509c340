/*
 * Manages a native array object through a pointer stored in the inherited handle field. The public
 * constructor asks the native library for a new array with bounds Low and Up and keeps the
 * returned pointer. Every other method passes that pointer back to a native entry point. Bound and
 * length queries return plain ints, while Array1 and ChangeArray1 wrap a returned native pointer
 * in a new managed object. Every call translates SEH and access-violation failures into
 * OpenCascade.Exception.
 */
namespace StepAP214 {
    using System;
    using System.Runtime.InteropServices;

    [OpenCascade.ClassId(1794)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public class HArray1OfDateAndTimeItem : OpenCascade.Handle {
        /// <summary>
        /// Each extern binds by its own name to an export of OCasToDotNet.dll, so the numeric
        /// suffix must match the export exactly or the first call throws
        /// EntryPointNotFoundException.
        /// </summary>
        [DllImport("OCasToDotNet.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern IntPtr StepAP214_HArray1OfDateAndTimeItem_Create_0(
            int Low, int Up);

        [DllImport("OCasToDotNet.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int StepAP214_HArray1OfDateAndTimeItem_Length_3(
            IntPtr handle);

        [DllImport("OCasToDotNet.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int StepAP214_HArray1OfDateAndTimeItem_Lower_4(
            IntPtr handle);

        [DllImport("OCasToDotNet.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int StepAP214_HArray1OfDateAndTimeItem_Upper_5(
            IntPtr handle);

        [DllImport("OCasToDotNet.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern IntPtr StepAP214_HArray1OfDateAndTimeItem_Array1_9(
            IntPtr handle);

        [DllImport("OCasToDotNet.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern IntPtr StepAP214_HArray1OfDateAndTimeItem_ChangeArray1_10(
            IntPtr handle);

        /// <summary>
        /// Wraps a native pointer that already exists instead of creating one; being internal, only
        /// code in this assembly can build an instance around a raw pointer.
        /// </summary>
        internal HArray1OfDateAndTimeItem(IntPtr h) : base (h)
        {
        }
        /// <summary>
        /// The base first receives IntPtr.Zero and the real pointer is stored afterwards, so if the
        /// native create call throws, the constructor fails and no half-built instance reaches the
        /// caller.
        /// </summary>
        public HArray1OfDateAndTimeItem(int Low, int Up) : base(IntPtr.Zero) {
            // Only SEHException and AccessViolationException are translated here; anything else,
            // such as DllNotFoundException, propagates unchanged.
            try
            {
                // Low and Up are not checked in managed code; a call such as (1, 5) reaches the
                // native create call exactly as given.
                handle = StepAP214_HArray1OfDateAndTimeItem_Create_0(Low, Up);
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                // The caught exception is not attached, so callers see only a bare
                // OpenCascade.Exception.
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException )
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Nothing is cached on the managed side, so each call crosses into native code and reports
        /// whatever the native object holds at that moment.
        /// </summary>
        public virtual int Length() {
            try
            {
                int ReturnValue = StepAP214_HArray1OfDateAndTimeItem_Length_3(handle);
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
        /// Lower and Upper each make their own native call, so reading both bounds costs two
        /// transitions.
        /// </summary>
        public virtual int Lower() {
            try
            {
                int ReturnValue = StepAP214_HArray1OfDateAndTimeItem_Lower_4(handle);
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
        public virtual int Upper() {
            try
            {
                int ReturnValue = StepAP214_HArray1OfDateAndTimeItem_Upper_5(handle);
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
        /// The result comes from OpenCascade.Handle.Create followed by an as-cast, so if the
        /// created object is not an Array1OfDateAndTimeItem this returns null rather than throwing.
        /// </summary>
        public virtual StepAP214.Array1OfDateAndTimeItem Array1() {
            try
            {
                StepAP214.Array1OfDateAndTimeItem ReturnValue = OpenCascade.Handle.Create(StepAP214_HArray1OfDateAndTimeItem_Array1_9(handle)) as StepAP214.Array1OfDateAndTimeItem;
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
        /// Wraps its result exactly as Array1 does; the two differ only in which native entry point
        /// supplies the pointer.
        /// </summary>
        public virtual StepAP214.Array1OfDateAndTimeItem ChangeArray1() {
            try
            {
                StepAP214.Array1OfDateAndTimeItem ReturnValue = OpenCascade.Handle.Create(StepAP214_HArray1OfDateAndTimeItem_ChangeArray1_10(handle)) as StepAP214.Array1OfDateAndTimeItem;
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
