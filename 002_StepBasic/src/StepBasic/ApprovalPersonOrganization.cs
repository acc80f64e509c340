/*
 * Wraps a native object with three links: a person-organization select value, an approval and an
 * approval role. The public constructor creates an empty native object. Init sets all three links
 * in one native call, and a setter and getter pair exists for each link separately. Getters wrap
 * returned pointers in new managed objects through OpenCascade.Handle.Create. Setters and Init
 * pass raw pointers obtained from the Handle conversion. Every native call turns SEH and
 * access-violation failures into OpenCascade.Exception.
 */
namespace StepBasic {
    using System;
    using System.Runtime.InteropServices;

    [System.Security.SuppressUnmanagedCodeSecurity]
    [OpenCascade.ClassId(1890)]
    public class ApprovalPersonOrganization : MMgt.TShared {
        /// <summary>
        /// Takes no arguments, so the native object starts without any of its three links set.
        /// </summary>
        [DllImport("OCasToDotNet.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern IntPtr StepBasic_ApprovalPersonOrganization_Create_0();

        /// <summary>
        /// The parameter order here, person-organization then approval then role, must match the
        /// native export, since the pointers are passed by position.
        /// </summary>
        [DllImport("OCasToDotNet.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void StepBasic_ApprovalPersonOrganization_Init_1(
            IntPtr handle, IntPtr aPersonOrganization, IntPtr aAuthorizedApproval, IntPtr aRole);

        [DllImport("OCasToDotNet.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void StepBasic_ApprovalPersonOrganization_SetPersonOrganization_2(
            IntPtr handle, IntPtr aPersonOrganization);

        [DllImport("OCasToDotNet.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern IntPtr StepBasic_ApprovalPersonOrganization_PersonOrganization_3(
            IntPtr handle);

        [DllImport("OCasToDotNet.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void StepBasic_ApprovalPersonOrganization_SetAuthorizedApproval_4(
            IntPtr handle, IntPtr aAuthorizedApproval);

        [DllImport("OCasToDotNet.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern IntPtr StepBasic_ApprovalPersonOrganization_AuthorizedApproval_5(
            IntPtr handle);

        [DllImport("OCasToDotNet.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void StepBasic_ApprovalPersonOrganization_SetRole_6(
            IntPtr handle, IntPtr aRole);

        [DllImport("OCasToDotNet.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern IntPtr StepBasic_ApprovalPersonOrganization_Role_7(
            IntPtr handle);

        /// <summary>
        /// Wraps an existing native pointer without allocating; only code inside this assembly can
        /// call it.
        /// </summary>
        internal ApprovalPersonOrganization(IntPtr h) : base (h)
        {
        }
        /// <summary>
        /// The base call receives IntPtr.Zero, and the real pointer is stored only after the native
        /// create call returns without throwing.
        /// </summary>
        public ApprovalPersonOrganization() : base(IntPtr.Zero) {
            try
            {
                handle = StepBasic_ApprovalPersonOrganization_Create_0();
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
        /// Sets all three links in one native call, replacing any earlier values; it takes the same
        /// argument order as the extern it calls.
        /// </summary>
        public virtual void Init(StepBasic.PersonOrganizationSelect aPersonOrganization, StepBasic.Approval aAuthorizedApproval, StepBasic.ApprovalRole aRole) {
            try
            {
                // Each argument is upcast to OpenCascade.Handle before conversion to IntPtr, so
                // the Handle conversion operator supplies the raw pointer for each of the three
                // links.
                StepBasic_ApprovalPersonOrganization_Init_1(handle, (IntPtr)(OpenCascade.Handle)aPersonOrganization, (IntPtr)(OpenCascade.Handle)aAuthorizedApproval, (IntPtr)(OpenCascade.Handle)aRole);
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                // The SEH failure is rethrown as a plain OpenCascade.Exception, so callers need to
                // catch only that type for native crashes.
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException )
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Changes only the person-organization link; the approval and role links keep their
        /// current native values.
        /// </summary>
        public virtual void SetPersonOrganization(StepBasic.PersonOrganizationSelect aPersonOrganization) {
            try
            {
                StepBasic_ApprovalPersonOrganization_SetPersonOrganization_2(handle, (IntPtr)(OpenCascade.Handle)aPersonOrganization);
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
        /// The as-cast gives null if the object built by OpenCascade.Handle.Create is not a
        /// PersonOrganizationSelect, so callers should check the result before use.
        /// </summary>
        public virtual StepBasic.PersonOrganizationSelect PersonOrganization() {
            try
            {
                StepBasic.PersonOrganizationSelect ReturnValue = OpenCascade.Handle.Create(StepBasic_ApprovalPersonOrganization_PersonOrganization_3(handle)) as StepBasic.PersonOrganizationSelect;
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
        /// Replaces only the approval link through its own native export.
        /// </summary>
        public virtual void SetAuthorizedApproval(StepBasic.Approval aAuthorizedApproval) {
            try
            {
                StepBasic_ApprovalPersonOrganization_SetAuthorizedApproval_4(handle, (IntPtr)(OpenCascade.Handle)aAuthorizedApproval);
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
        /// Builds a fresh Approval wrapper each call, so two calls give two distinct managed
        /// objects even when they wrap the same native pointer.
        /// </summary>
        public virtual StepBasic.Approval AuthorizedApproval() {
            try
            {
                StepBasic.Approval ReturnValue = OpenCascade.Handle.Create(StepBasic_ApprovalPersonOrganization_AuthorizedApproval_5(handle)) as StepBasic.Approval;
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
        /// Replaces only the role link; the other two links are untouched.
        /// </summary>
        public virtual void SetRole(StepBasic.ApprovalRole aRole) {
            try
            {
                StepBasic_ApprovalPersonOrganization_SetRole_6(handle, (IntPtr)(OpenCascade.Handle)aRole);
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
        /// Wraps the pointer returned by the native Role export; the as-cast yields null on a type
        /// mismatch instead of throwing.
        /// </summary>
        public virtual StepBasic.ApprovalRole Role() {
            try
            {
                StepBasic.ApprovalRole ReturnValue = OpenCascade.Handle.Create(StepBasic_ApprovalPersonOrganization_Role_7(handle)) as StepBasic.ApprovalRole;
                return ReturnValue;
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                // As in every method here, only SEHException and AccessViolationException are
                // translated; other exceptions pass through as they are.
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException )
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    }
}
