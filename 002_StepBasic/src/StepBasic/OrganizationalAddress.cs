/*
 * Gives .NET code access to a native organizational-address object held behind a pointer. Each
 * public method passes the inherited handle and its arguments to one exported function of
 * OCasToDotNet.dll and returns the native result. Managed arguments are turned into raw pointers
 * through OpenCascade.Handle. Returned pointers are rewrapped with OpenCascade.Handle.Create and
 * narrowed with as. The public constructor creates the native object before any other call is
 * possible. Init fills the fields in one call, while the setters and getters work on the
 * organizations array and the description separately. Each wrapper that calls native code turns
 * structured exceptions and access violations into OpenCascade.Exception.
 */
namespace StepBasic {
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// On the .NET Framework this attribute skips the runtime security stack walk for each call
    /// from this class into unmanaged code, which lowers the cost of the many small native calls
    /// below.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    [OpenCascade.ClassId(1959)]
    public class OrganizationalAddress : Address {
        /// <summary>
        /// Entry point names must match the exports of OCasToDotNet.dll exactly, including the
        /// numeric suffix. P/Invoke binds an entry point on its first call, so a mismatch shows up
        /// only then, as EntryPointNotFoundException.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll",
            CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
            [System.Security.SuppressUnmanagedCodeSecurity]
            static private extern IntPtr StepBasic_OrganizationalAddress_Create_0();
        /// <summary>
        /// Adopts an existing native pointer instead of creating a new object; it makes no native
        /// call, so it has no exception translation.
        /// </summary>
        internal OrganizationalAddress(System.IntPtr h) : base(h) {
        }
        /// <summary>
        /// Starts the base with a zero pointer and then replaces the inherited handle with the
        /// pointer the native create call returns. If that call fails, the constructor throws and
        /// no instance reaches the caller.
        /// </summary>
        public OrganizationalAddress() :
            base(System.IntPtr.Zero) {
            try {
                handle = StepBasic_OrganizationalAddress_Create_0();
            }
            catch (SEHException e) {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Each optional field travels as a pair: a flag marshalled as a 4-byte Win32 BOOL, then a
        /// pointer to its string. The pairs must keep this exact order because arguments are
        /// matched by position and all the pointers share one type. A swap would still compile and
        /// would store a value in the wrong field.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll",
            CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
            [System.Security.SuppressUnmanagedCodeSecurity]
            static private extern void StepBasic_OrganizationalAddress_Init_1(IntPtr handle, [MarshalAs(UnmanagedType.Bool)] bool hasAinternalLocation, IntPtr aInternalLocation, [MarshalAs(UnmanagedType.Bool)] bool hasAstreetNumber, IntPtr aStreetNumber, [MarshalAs(UnmanagedType.Bool)] bool hasAstreet, IntPtr aStreet, [MarshalAs(UnmanagedType.Bool)] bool hasApostalBox, IntPtr aPostalBox, [MarshalAs(UnmanagedType.Bool)] bool hasAtown, IntPtr aTown, [MarshalAs(UnmanagedType.Bool)] bool hasAregion, IntPtr aRegion, [MarshalAs(UnmanagedType.Bool)] bool hasApostalCode, IntPtr aPostalCode, [MarshalAs(UnmanagedType.Bool)] bool hasAcountry, IntPtr aCountry, [MarshalAs(UnmanagedType.Bool)] bool hasAfacsimileNumber, IntPtr aFacsimileNumber, [MarshalAs(UnmanagedType.Bool)] bool hasAtelephoneNumber, IntPtr aTelephoneNumber, [MarshalAs(UnmanagedType.Bool)] bool hasAelectronicMailAddress, IntPtr aElectronicMailAddress, [MarshalAs(UnmanagedType.Bool)] bool hasAtelexNumber, IntPtr aTelexNumber);
        /// <summary>
        /// Fills all twelve optional address fields in one native call, without organizations or
        /// description. The managed side never checks a flag against its value: passing false with
        /// a non-null street hands both to native code unchanged.
        /// </summary>
        public virtual void Init(bool hasAinternalLocation, TCollection.HAsciiString aInternalLocation, bool hasAstreetNumber, TCollection.HAsciiString aStreetNumber, bool hasAstreet, TCollection.HAsciiString aStreet, bool hasApostalBox, TCollection.HAsciiString aPostalBox, bool hasAtown, TCollection.HAsciiString aTown, bool hasAregion, TCollection.HAsciiString aRegion, bool hasApostalCode, TCollection.HAsciiString aPostalCode, bool hasAcountry, TCollection.HAsciiString aCountry, bool hasAfacsimileNumber, TCollection.HAsciiString aFacsimileNumber, bool hasAtelephoneNumber, TCollection.HAsciiString aTelephoneNumber, bool hasAelectronicMailAddress, TCollection.HAsciiString aElectronicMailAddress, bool hasAtelexNumber, TCollection.HAsciiString aTelexNumber) {
            try {
                // Each HAsciiString is converted to a native pointer through OpenCascade.Handle
                // before the call; the flags pass through as they are.
                StepBasic_OrganizationalAddress_Init_1(handle, hasAinternalLocation, (IntPtr)(OpenCascade.Handle)aInternalLocation, hasAstreetNumber, (IntPtr)(OpenCascade.Handle)aStreetNumber, hasAstreet, (IntPtr)(OpenCascade.Handle)aStreet, hasApostalBox, (IntPtr)(OpenCascade.Handle)aPostalBox, hasAtown, (IntPtr)(OpenCascade.Handle)aTown, hasAregion, (IntPtr)(OpenCascade.Handle)aRegion, hasApostalCode, (IntPtr)(OpenCascade.Handle)aPostalCode, hasAcountry, (IntPtr)(OpenCascade.Handle)aCountry, hasAfacsimileNumber, (IntPtr)(OpenCascade.Handle)aFacsimileNumber, hasAtelephoneNumber, (IntPtr)(OpenCascade.Handle)aTelephoneNumber, hasAelectronicMailAddress, (IntPtr)(OpenCascade.Handle)aElectronicMailAddress, hasAtelexNumber, (IntPtr)(OpenCascade.Handle)aTelexNumber);
            }
            catch (SEHException e) {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Same layout as the first Init entry, with the organizations array and the description
        /// appended as the last two pointers, neither with a flag.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll",
            CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
            [System.Security.SuppressUnmanagedCodeSecurity]
            static private extern void StepBasic_OrganizationalAddress_Init_2(IntPtr handle, [MarshalAs(UnmanagedType.Bool)] bool hasAinternalLocation, IntPtr aInternalLocation, [MarshalAs(UnmanagedType.Bool)] bool hasAstreetNumber, IntPtr aStreetNumber, [MarshalAs(UnmanagedType.Bool)] bool hasAstreet, IntPtr aStreet, [MarshalAs(UnmanagedType.Bool)] bool hasApostalBox, IntPtr aPostalBox, [MarshalAs(UnmanagedType.Bool)] bool hasAtown, IntPtr aTown, [MarshalAs(UnmanagedType.Bool)] bool hasAregion, IntPtr aRegion, [MarshalAs(UnmanagedType.Bool)] bool hasApostalCode, IntPtr aPostalCode, [MarshalAs(UnmanagedType.Bool)] bool hasAcountry, IntPtr aCountry, [MarshalAs(UnmanagedType.Bool)] bool hasAfacsimileNumber, IntPtr aFacsimileNumber, [MarshalAs(UnmanagedType.Bool)] bool hasAtelephoneNumber, IntPtr aTelephoneNumber, [MarshalAs(UnmanagedType.Bool)] bool hasAelectronicMailAddress, IntPtr aElectronicMailAddress, [MarshalAs(UnmanagedType.Bool)] bool hasAtelexNumber, IntPtr aTelexNumber, IntPtr aOrganizations, IntPtr aDescription);
        /// <summary>
        /// Overload that sets the twelve address fields plus the organizations array and the
        /// description. It passes in one call the same values that SetOrganizations and
        /// SetDescription would pass separately.
        /// </summary>
        public virtual void Init(bool hasAinternalLocation, TCollection.HAsciiString aInternalLocation, bool hasAstreetNumber, TCollection.HAsciiString aStreetNumber, bool hasAstreet, TCollection.HAsciiString aStreet, bool hasApostalBox, TCollection.HAsciiString aPostalBox, bool hasAtown, TCollection.HAsciiString aTown, bool hasAregion, TCollection.HAsciiString aRegion, bool hasApostalCode, TCollection.HAsciiString aPostalCode, bool hasAcountry, TCollection.HAsciiString aCountry, bool hasAfacsimileNumber, TCollection.HAsciiString aFacsimileNumber, bool hasAtelephoneNumber, TCollection.HAsciiString aTelephoneNumber, bool hasAelectronicMailAddress, TCollection.HAsciiString aElectronicMailAddress, bool hasAtelexNumber, TCollection.HAsciiString aTelexNumber, HArray1OfOrganization aOrganizations, TCollection.HAsciiString aDescription) {
            try {
                // aOrganizations and aDescription are converted the same way as the strings and
                // placed after aTelexNumber, matching the order of the extern declaration.
                StepBasic_OrganizationalAddress_Init_2(handle, hasAinternalLocation, (IntPtr)(OpenCascade.Handle)aInternalLocation, hasAstreetNumber, (IntPtr)(OpenCascade.Handle)aStreetNumber, hasAstreet, (IntPtr)(OpenCascade.Handle)aStreet, hasApostalBox, (IntPtr)(OpenCascade.Handle)aPostalBox, hasAtown, (IntPtr)(OpenCascade.Handle)aTown, hasAregion, (IntPtr)(OpenCascade.Handle)aRegion, hasApostalCode, (IntPtr)(OpenCascade.Handle)aPostalCode, hasAcountry, (IntPtr)(OpenCascade.Handle)aCountry, hasAfacsimileNumber, (IntPtr)(OpenCascade.Handle)aFacsimileNumber, hasAtelephoneNumber, (IntPtr)(OpenCascade.Handle)aTelephoneNumber, hasAelectronicMailAddress, (IntPtr)(OpenCascade.Handle)aElectronicMailAddress, hasAtelexNumber, (IntPtr)(OpenCascade.Handle)aTelexNumber, (IntPtr)(OpenCascade.Handle)aOrganizations, (IntPtr)(OpenCascade.Handle)aDescription);
            }
            catch (SEHException e) {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll",
            CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
            [System.Security.SuppressUnmanagedCodeSecurity]
            static private extern void StepBasic_OrganizationalAddress_SetOrganizations_3(IntPtr handle, IntPtr aOrganizations);
        /// <summary>
        /// Replaces the organizations array on the native object by passing its pointer. This
        /// wrapper keeps no reference to the managed array object.
        /// </summary>
        public virtual void SetOrganizations(HArray1OfOrganization aOrganizations) {
            try {
                StepBasic_OrganizationalAddress_SetOrganizations_3(handle, (IntPtr)(OpenCascade.Handle)aOrganizations);
            }
            catch (SEHException e) {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll",
            CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
            [System.Security.SuppressUnmanagedCodeSecurity]
            static private extern IntPtr StepBasic_OrganizationalAddress_Organizations_4(IntPtr handle);
        /// <summary>
        /// Returns the organizations array. OpenCascade.Handle.Create wraps the native pointer, and
        /// as narrows the result, so a wrapper that is not an HArray1OfOrganization comes back as
        /// null instead of raising InvalidCastException.
        /// </summary>
        public virtual HArray1OfOrganization Organizations() {
            try {
                	OpenCascade.Handle result=OpenCascade.Handle.Create(StepBasic_OrganizationalAddress_Organizations_4(handle));
	return result as HArray1OfOrganization;
            }
            catch (SEHException e) {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll",
            CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
            [System.Security.SuppressUnmanagedCodeSecurity]
            static private extern IntPtr StepBasic_OrganizationalAddress_OrganizationsValue_5(IntPtr handle, Int32 num);
        /// <summary>
        /// Fetches one organization by position. num goes to native code without any managed range
        /// check, so range handling is left to native code. If native code raises a structured
        /// exception for a bad index, it arrives here as OpenCascade.Exception.
        /// </summary>
        public virtual Organization OrganizationsValue(Int32 num) {
            try {
                	OpenCascade.Handle result=OpenCascade.Handle.Create(StepBasic_OrganizationalAddress_OrganizationsValue_5(handle, num));
	// A wrapper of another type becomes null here, so callers should test the result before using
	// it.
	return result as Organization;
            }
            catch (SEHException e) {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll",
            CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
            [System.Security.SuppressUnmanagedCodeSecurity]
            static private extern Int32 StepBasic_OrganizationalAddress_NbOrganizations_6(IntPtr handle);
        /// <summary>
        /// Returns the native count unchanged. Together with OrganizationsValue, it lets callers
        /// walk the array one entry at a time without fetching it whole.
        /// </summary>
        public virtual Int32 NbOrganizations() {
            try {
                	Int32 res = StepBasic_OrganizationalAddress_NbOrganizations_6(handle);
	return res;
            }
            catch (SEHException e) {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll",
            CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
            [System.Security.SuppressUnmanagedCodeSecurity]
            static private extern void StepBasic_OrganizationalAddress_SetDescription_7(IntPtr handle, IntPtr aDescription);
        /// <summary>
        /// Replaces the description by pointer, the same value the second Init overload takes as
        /// its last argument.
        /// </summary>
        public virtual void SetDescription(TCollection.HAsciiString aDescription) {
            try {
                StepBasic_OrganizationalAddress_SetDescription_7(handle, (IntPtr)(OpenCascade.Handle)aDescription);
            }
            catch (SEHException e) {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll",
            CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
            [System.Security.SuppressUnmanagedCodeSecurity]
            static private extern IntPtr StepBasic_OrganizationalAddress_Description_8(IntPtr handle);
        /// <summary>
        /// Rewraps the returned pointer the same way as Organizations. A wrapper that is not an
        /// HAsciiString yields null.
        /// </summary>
        public virtual TCollection.HAsciiString Description() {
            try {
                	OpenCascade.Handle result=OpenCascade.Handle.Create(StepBasic_OrganizationalAddress_Description_8(handle));
	return result as TCollection.HAsciiString;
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
