/*
 * Exposes two native entity objects from OCasToDotNet.dll to .NET: a personal address that extends
 * Address with a people array and a description, and a calendar date that extends Date with day
 * and month components. Every member passes the wrapper's native handle and its arguments by
 * position to one StdCall export, so the managed and native parameter lists must stay in the same
 * order. Handle-typed arguments are converted with explicit IntPtr casts, and pointer results
 * become wrappers again through OpenCascade.Handle.Create. A native SEH fault or access violation
 * in any call is rethrown as OpenCascade.Exception.
 */
using System.Security;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System;

namespace StepBasic {
  /// <summary>
  /// Address subtype that adds a People array and a Description string; the inherited address
  /// fields are filled through the Init overloads below.
  /// </summary>
  [OpenCascade.ClassId(1963)]
  [SuppressUnmanagedCodeSecurity]
  public class PersonalAddress:Address {
    [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    extern static IntPtr StepBasic_PersonalAddress_Create_0();

    /// <summary>
    /// Twelve optional fields, each sent as a presence flag followed by its string pointer.
    /// UnmanagedType.Bool marshals every flag as a 4-byte Win32 BOOL, and the native export reads
    /// it at that width.
    /// </summary>
    [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    extern static void StepBasic_PersonalAddress_Init_1(IntPtr handle, [MarshalAs (UnmanagedType.Bool)]bool hasAinternalLocation, IntPtr aInternalLocation, [MarshalAs (UnmanagedType.Bool)]bool hasAstreetNumber, IntPtr aStreetNumber, [MarshalAs (UnmanagedType.Bool)]bool hasAstreet, IntPtr aStreet, [MarshalAs (UnmanagedType.Bool)]bool hasApostalBox, IntPtr aPostalBox, [MarshalAs (UnmanagedType.Bool)]bool hasAtown, IntPtr aTown, [MarshalAs (UnmanagedType.Bool)]bool hasAregion, IntPtr aRegion, [MarshalAs (UnmanagedType.Bool)]bool hasApostalCode, IntPtr aPostalCode, [MarshalAs (UnmanagedType.Bool)]bool hasAcountry, IntPtr aCountry, [MarshalAs (UnmanagedType.Bool)]bool hasAfacsimileNumber, IntPtr aFacsimileNumber, [MarshalAs (UnmanagedType.Bool)]bool hasAtelephoneNumber, IntPtr aTelephoneNumber, [MarshalAs (UnmanagedType.Bool)]bool hasAelectronicMailAddress, IntPtr aElectronicMailAddress, [MarshalAs (UnmanagedType.Bool)]bool hasAtelexNumber, IntPtr aTelexNumber);

    /// <summary>
    /// Sends the same twelve flag-and-pointer pairs, then the people array and the description,
    /// which have no presence flags and are always passed.
    /// </summary>
    [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    extern static void StepBasic_PersonalAddress_Init_2(IntPtr handle, [MarshalAs (UnmanagedType.Bool)]bool hasAinternalLocation, IntPtr aInternalLocation, [MarshalAs (UnmanagedType.Bool)]bool hasAstreetNumber, IntPtr aStreetNumber, [MarshalAs (UnmanagedType.Bool)]bool hasAstreet, IntPtr aStreet, [MarshalAs (UnmanagedType.Bool)]bool hasApostalBox, IntPtr aPostalBox, [MarshalAs (UnmanagedType.Bool)]bool hasAtown, IntPtr aTown, [MarshalAs (UnmanagedType.Bool)]bool hasAregion, IntPtr aRegion, [MarshalAs (UnmanagedType.Bool)]bool hasApostalCode, IntPtr aPostalCode, [MarshalAs (UnmanagedType.Bool)]bool hasAcountry, IntPtr aCountry, [MarshalAs (UnmanagedType.Bool)]bool hasAfacsimileNumber, IntPtr aFacsimileNumber, [MarshalAs (UnmanagedType.Bool)]bool hasAtelephoneNumber, IntPtr aTelephoneNumber, [MarshalAs (UnmanagedType.Bool)]bool hasAelectronicMailAddress, IntPtr aElectronicMailAddress, [MarshalAs (UnmanagedType.Bool)]bool hasAtelexNumber, IntPtr aTelexNumber, IntPtr aPeople, IntPtr aDescription);

    [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    extern static void StepBasic_PersonalAddress_SetPeople_3(IntPtr handle, IntPtr aPeople);

    [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    extern static IntPtr StepBasic_PersonalAddress_People_4(IntPtr handle);

    [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    extern static IntPtr StepBasic_PersonalAddress_PeopleValue_5(IntPtr handle, int num);

    [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    extern static int StepBasic_PersonalAddress_NbPeople_6(IntPtr handle);

    [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    extern static void StepBasic_PersonalAddress_SetDescription_7(IntPtr handle, IntPtr aDescription);

    [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    extern static IntPtr StepBasic_PersonalAddress_Description_8(IntPtr handle);

    /// <summary>
    /// Wraps an existing native pointer without creating a new native object; only code inside this
    /// assembly can call it.
    /// </summary>
    internal PersonalAddress(IntPtr h):base(h){}
    /// <summary>
    /// handle is assigned only after the native create call returns, so a fault there escapes as
    /// OpenCascade.Exception and no half-built wrapper is handed out.
    /// </summary>
    public PersonalAddress():base(IntPtr.Zero) {
      try {
        handle = StepBasic_PersonalAddress_Create_0();
      }
      catch(SEHException) {
        // SEH faults are rethrown as a parameterless OpenCascade.Exception, so details of the
        // native fault are not carried into the new exception.
        throw new OpenCascade.Exception();
      }
      catch(AccessViolationException) {
        // Access violations map to the same exception type with a fixed message, so callers need
        // catch only OpenCascade.Exception.
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// Each has-flag is sent just before its value, so swapping two string arguments still compiles
    /// but sends text to the wrong field. For example, Init(true, loc, false, num, ...) sends loc
    /// with its flag set and num with its flag cleared. Flags and strings are forwarded as given,
    /// and nothing here checks that a set flag comes with a string.
    /// </summary>
    public virtual void Init(bool hasAinternalLocation, TCollection.HAsciiString aInternalLocation, bool hasAstreetNumber, TCollection.HAsciiString aStreetNumber, bool hasAstreet, TCollection.HAsciiString aStreet, bool hasApostalBox, TCollection.HAsciiString aPostalBox, bool hasAtown, TCollection.HAsciiString aTown, bool hasAregion, TCollection.HAsciiString aRegion, bool hasApostalCode, TCollection.HAsciiString aPostalCode, bool hasAcountry, TCollection.HAsciiString aCountry, bool hasAfacsimileNumber, TCollection.HAsciiString aFacsimileNumber, bool hasAtelephoneNumber, TCollection.HAsciiString aTelephoneNumber, bool hasAelectronicMailAddress, TCollection.HAsciiString aElectronicMailAddress, bool hasAtelexNumber, TCollection.HAsciiString aTelexNumber) {
      try {
        StepBasic_PersonalAddress_Init_1(handle, hasAinternalLocation, (IntPtr) aInternalLocation, hasAstreetNumber, (IntPtr) aStreetNumber, hasAstreet, (IntPtr) aStreet, hasApostalBox, (IntPtr) aPostalBox, hasAtown, (IntPtr) aTown, hasAregion, (IntPtr) aRegion, hasApostalCode, (IntPtr) aPostalCode, hasAcountry, (IntPtr) aCountry, hasAfacsimileNumber, (IntPtr) aFacsimileNumber, hasAtelephoneNumber, (IntPtr) aTelephoneNumber, hasAelectronicMailAddress, (IntPtr) aElectronicMailAddress, hasAtelexNumber, (IntPtr) aTelexNumber);
      }
      catch(SEHException) {
        throw new OpenCascade.Exception();
      }
      catch(AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// Adds aPeople and aDescription after the telex pair, which is the order Init_2 expects.
    /// </summary>
    public virtual void Init(bool hasAinternalLocation, TCollection.HAsciiString aInternalLocation, bool hasAstreetNumber, TCollection.HAsciiString aStreetNumber, bool hasAstreet, TCollection.HAsciiString aStreet, bool hasApostalBox, TCollection.HAsciiString aPostalBox, bool hasAtown, TCollection.HAsciiString aTown, bool hasAregion, TCollection.HAsciiString aRegion, bool hasApostalCode, TCollection.HAsciiString aPostalCode, bool hasAcountry, TCollection.HAsciiString aCountry, bool hasAfacsimileNumber, TCollection.HAsciiString aFacsimileNumber, bool hasAtelephoneNumber, TCollection.HAsciiString aTelephoneNumber, bool hasAelectronicMailAddress, TCollection.HAsciiString aElectronicMailAddress, bool hasAtelexNumber, TCollection.HAsciiString aTelexNumber, HArray1OfPerson aPeople, TCollection.HAsciiString aDescription) {
      try {
        StepBasic_PersonalAddress_Init_2(handle, hasAinternalLocation, (IntPtr) aInternalLocation, hasAstreetNumber, (IntPtr) aStreetNumber, hasAstreet, (IntPtr) aStreet, hasApostalBox, (IntPtr) aPostalBox, hasAtown, (IntPtr) aTown, hasAregion, (IntPtr) aRegion, hasApostalCode, (IntPtr) aPostalCode, hasAcountry, (IntPtr) aCountry, hasAfacsimileNumber, (IntPtr) aFacsimileNumber, hasAtelephoneNumber, (IntPtr) aTelephoneNumber, hasAelectronicMailAddress, (IntPtr) aElectronicMailAddress, hasAtelexNumber, (IntPtr) aTelexNumber, (IntPtr) aPeople, (IntPtr) aDescription);
      }
      catch(SEHException) {
        throw new OpenCascade.Exception();
      }
      catch(AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// Passes the HArray1OfPerson to native code as a pointer through its explicit IntPtr
    /// conversion.
    /// </summary>
    public virtual void SetPeople(HArray1OfPerson aPeople) {
      try {
        StepBasic_PersonalAddress_SetPeople_3(handle, (IntPtr) aPeople);
      }
      catch(SEHException) {
        throw new OpenCascade.Exception();
      }
      catch(AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    public virtual HArray1OfPerson People() {
      try {
        // The as cast gives null instead of throwing when Handle.Create yields an object of
        // another type.
        HArray1OfPerson __result = OpenCascade.Handle.Create(StepBasic_PersonalAddress_People_4(handle)) as HArray1OfPerson;
        return __result;
      }
      catch(SEHException) {
        throw new OpenCascade.Exception();
      }
      catch(AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// num goes straight to native code with no managed range check, so its valid range is whatever
    /// the native people array accepts. The returned pointer is wrapped as a Person.
    /// </summary>
    public virtual Person PeopleValue(int num) {
      try {
        Person __result = OpenCascade.Handle.Create(StepBasic_PersonalAddress_PeopleValue_5(handle, num)) as Person;
        return __result;
      }
      catch(SEHException) {
        throw new OpenCascade.Exception();
      }
      catch(AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// The count comes from a fresh native call each time, so it reflects the native object at that
    /// moment rather than any cached value.
    /// </summary>
    public virtual int NbPeople() {
      try {
        int __result = StepBasic_PersonalAddress_NbPeople_6(handle);
        return __result;
      }
      catch(SEHException) {
        throw new OpenCascade.Exception();
      }
      catch(AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// The description is sent as a handle pointer. Description() wraps the returned pointer the
    /// same way People() does.
    /// </summary>
    public virtual void SetDescription(TCollection.HAsciiString aDescription) {
      try {
        StepBasic_PersonalAddress_SetDescription_7(handle, (IntPtr) aDescription);
      }
      catch(SEHException) {
        throw new OpenCascade.Exception();
      }
      catch(AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    public virtual TCollection.HAsciiString Description() {
      try {
        TCollection.HAsciiString __result = OpenCascade.Handle.Create(StepBasic_PersonalAddress_Description_8(handle)) as TCollection.HAsciiString;
        return __result;
      }
      catch(SEHException) {
        throw new OpenCascade.Exception();
      }
      catch(AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
  }

  /// <summary>
  /// Date subtype that adds day and month components. The year is set only through Init, and no
  /// managed code here checks the range of any component.
  /// </summary>
  [OpenCascade.ClassId(1895)]
  [SuppressUnmanagedCodeSecurity]
  public class CalendarDate:Date {
    [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    extern static IntPtr StepBasic_CalendarDate_Create_0();

    [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    extern static void StepBasic_CalendarDate_Init_1(IntPtr handle, int aYearComponent);

    /// <summary>
    /// The native order is year, day, month, not year, month, day.
    /// </summary>
    [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    extern static void StepBasic_CalendarDate_Init_2(IntPtr handle, int aYearComponent, int aDayComponent, int aMonthComponent);

    [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    extern static void StepBasic_CalendarDate_SetDayComponent_3(IntPtr handle, int aDayComponent);

    [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    extern static int StepBasic_CalendarDate_DayComponent_4(IntPtr handle);

    [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    extern static void StepBasic_CalendarDate_SetMonthComponent_5(IntPtr handle, int aMonthComponent);

    [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    extern static int StepBasic_CalendarDate_MonthComponent_6(IntPtr handle);

    internal CalendarDate(IntPtr h):base(h){}
    public CalendarDate():base(IntPtr.Zero) {
      try {
        handle = StepBasic_CalendarDate_Create_0();
      }
      catch(SEHException) {
        throw new OpenCascade.Exception();
      }
      catch(AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// Sends only the year from .NET; this overload passes no day or month.
    /// </summary>
    public virtual void Init(int aYearComponent) {
      try {
        StepBasic_CalendarDate_Init_1(handle, aYearComponent);
      }
      catch(SEHException) {
        throw new OpenCascade.Exception();
      }
      catch(AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// Arguments go through in year, day, month order. Init(y, 5, 11) sends 5 as aDayComponent and
    /// 11 as aMonthComponent, so swapping the last two compiles without warning but sends each
    /// value to the other field.
    /// </summary>
    public virtual void Init(int aYearComponent, int aDayComponent, int aMonthComponent) {
      try {
        StepBasic_CalendarDate_Init_2(handle, aYearComponent, aDayComponent, aMonthComponent);
      }
      catch(SEHException) {
        throw new OpenCascade.Exception();
      }
      catch(AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// Any int is forwarded, including 0, negative numbers or values past a month's length; no
    /// managed validation runs before the native call.
    /// </summary>
    public virtual void SetDayComponent(int aDayComponent) {
      try {
        StepBasic_CalendarDate_SetDayComponent_3(handle, aDayComponent);
      }
      catch(SEHException) {
        throw new OpenCascade.Exception();
      }
      catch(AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    public virtual int DayComponent() {
      try {
        int __result = StepBasic_CalendarDate_DayComponent_4(handle);
        return __result;
      }
      catch(SEHException) {
        throw new OpenCascade.Exception();
      }
      catch(AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// As with the day, any int is forwarded unchecked, so 13 or 0 reaches the native setter
    /// unchanged.
    /// </summary>
    public virtual void SetMonthComponent(int aMonthComponent) {
      try {
        StepBasic_CalendarDate_SetMonthComponent_5(handle, aMonthComponent);
      }
      catch(SEHException) {
        throw new OpenCascade.Exception();
      }
      catch(AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// Reads the month back through its own native export on every call.
    /// </summary>
    public virtual int MonthComponent() {
      try {
        int __result = StepBasic_CalendarDate_MonthComponent_6(handle);
        return __result;
      }
      catch(SEHException) {
        throw new OpenCascade.Exception();
      }
      catch(AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
  }
}
