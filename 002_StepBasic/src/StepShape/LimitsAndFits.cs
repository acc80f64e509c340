/*
 * Wraps a native record of four text values (form variance, zone variance, grade and source), each
 * held as a TCollection.HAsciiString. A caller creates the object, then sets all four at once with
 * Init or one at a time with the matching setters. Each getter returns a fresh wrapper around the
 * native string. The class derives straight from OpenCascade.Handle, and every method passes the
 * inherited handle to a native export. Structured exceptions and access violations from the
 * library are rethrown as OpenCascade.Exception.
 */
namespace StepShape
{
  using System;
  using System.Runtime.InteropServices;

  [OpenCascade.ClassId(2501)]
  [System.Security.SuppressUnmanagedCodeSecurity ]
  public class LimitsAndFits : OpenCascade.Handle
  {
    /// <summary>
    /// Each import takes the native object first, and the text values cross as IntPtr handles
    /// rather than as marshalled .NET strings, so callers pass HAsciiString objects.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    extern static IntPtr StepShape_LimitsAndFits_Create_0();
    
    [global::System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    extern static void StepShape_LimitsAndFits_Init_1(IntPtr handle, IntPtr _form_variance, IntPtr _zone_variance, IntPtr _grade, IntPtr _source);
    
    [global::System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    extern static IntPtr StepShape_LimitsAndFits_FormVariance_2(IntPtr handle);
    
    [global::System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    extern static void StepShape_LimitsAndFits_SetFormVariance_3(IntPtr handle, IntPtr _form_variance);
    
    [global::System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    extern static IntPtr StepShape_LimitsAndFits_ZoneVariance_4(IntPtr handle);
    
    [global::System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    extern static void StepShape_LimitsAndFits_SetZoneVariance_5(IntPtr handle, IntPtr _zone_variance);
    
    [global::System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    extern static IntPtr StepShape_LimitsAndFits_Grade_6(IntPtr handle);
    
    [global::System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    extern static void StepShape_LimitsAndFits_SetGrade_7(IntPtr handle, IntPtr _grade);
    
    [global::System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    extern static IntPtr StepShape_LimitsAndFits_Source_8(IntPtr handle);
    
    [global::System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    extern static void StepShape_LimitsAndFits_SetSource_9(IntPtr handle, IntPtr _source);
    
    
    /// <summary>
    /// Adopts a native pointer that already exists; no new record is created.
    /// </summary>
    internal LimitsAndFits (IntPtr h) : base (h)  {}
    /// <summary>
    /// The base is first given IntPtr.Zero, and the handle is filled in from the native creator
    /// afterward; a failure there leaves the constructor through the converted exception.
    /// </summary>
    public LimitsAndFits ()
      : base (IntPtr.Zero)
    {
                  try {
        handle = StepShape_LimitsAndFits_Create_0();
      }
        catch (SEHException) {
          // A structured exception from native code is rethrown as a bare OpenCascade.Exception
          // without its native detail; every method in this class repeats the same two catches.
          throw new OpenCascade.Exception();
        }
        catch (AccessViolationException) {
          throw new OpenCascade.Exception("Access violation in OpenCascade");
        }
            }
    
    /// <summary>
    /// All four parameters have the same type, so swapping two arguments still compiles; the export
    /// receives them in the order form variance, zone variance, grade, source, as in this parameter
    /// list.
    /// </summary>
    public virtual void Init (TCollection.HAsciiString form_variance, TCollection.HAsciiString zone_variance, TCollection.HAsciiString grade, TCollection.HAsciiString source)
    {
            try {
      StepShape_LimitsAndFits_Init_1(handle, (form_variance as OpenCascade.Handle), (zone_variance as OpenCascade.Handle), (grade as OpenCascade.Handle), (source as OpenCascade.Handle));
      }
        catch (SEHException) {
          throw new OpenCascade.Exception();
        }
        catch (AccessViolationException) {
          throw new OpenCascade.Exception("Access violation in OpenCascade");
        }
    }
    
    /// <summary>
    /// Returns a new managed wrapper around the native form variance string on every call; the as
    /// cast yields null if Handle.Create does not give an HAsciiString.
    /// </summary>
    public virtual TCollection.HAsciiString FormVariance ()
    {
            try {
      TCollection.HAsciiString __result0;
      __result0 = OpenCascade.Handle.Create(StepShape_LimitsAndFits_FormVariance_2(handle)) as TCollection.HAsciiString;
      return __result0;
      }
        catch (SEHException) {
          throw new OpenCascade.Exception();
        }
        catch (AccessViolationException) {
          throw new OpenCascade.Exception("Access violation in OpenCascade");
        }
    }
    
    /// <summary>
    /// Sends only the form variance to the native record; the other three values are not passed.
    /// </summary>
    public virtual void SetFormVariance (TCollection.HAsciiString form_variance)
    {
            try {
      StepShape_LimitsAndFits_SetFormVariance_3(handle, (form_variance as OpenCascade.Handle));
      }
        catch (SEHException) {
          throw new OpenCascade.Exception();
        }
        catch (AccessViolationException) {
          throw new OpenCascade.Exception("Access violation in OpenCascade");
        }
    }
    
    /// <summary>
    /// Read the same way as FormVariance, through its own export.
    /// </summary>
    public virtual TCollection.HAsciiString ZoneVariance ()
    {
            try {
      TCollection.HAsciiString __result0;
      __result0 = OpenCascade.Handle.Create(StepShape_LimitsAndFits_ZoneVariance_4(handle)) as TCollection.HAsciiString;
      return __result0;
      }
        catch (SEHException) {
          throw new OpenCascade.Exception();
        }
        catch (AccessViolationException) {
          throw new OpenCascade.Exception("Access violation in OpenCascade");
        }
    }
    
    /// <summary>
    /// Sends only the zone variance; each of the four values has a setter export of its own.
    /// </summary>
    public virtual void SetZoneVariance (TCollection.HAsciiString zone_variance)
    {
            try {
      StepShape_LimitsAndFits_SetZoneVariance_5(handle, (zone_variance as OpenCascade.Handle));
      }
        catch (SEHException) {
          throw new OpenCascade.Exception();
        }
        catch (AccessViolationException) {
          throw new OpenCascade.Exception("Access violation in OpenCascade");
        }
    }
    
    /// <summary>
    /// Returns a new wrapper for the grade string; the as cast again yields null when the native
    /// object is not an HAsciiString.
    /// </summary>
    public virtual TCollection.HAsciiString Grade ()
    {
            try {
      TCollection.HAsciiString __result0;
      __result0 = OpenCascade.Handle.Create(StepShape_LimitsAndFits_Grade_6(handle)) as TCollection.HAsciiString;
      return __result0;
      }
        catch (SEHException) {
          throw new OpenCascade.Exception();
        }
        catch (AccessViolationException) {
          throw new OpenCascade.Exception("Access violation in OpenCascade");
        }
    }
    
    /// <summary>
    /// grade is passed through its handle conversion to IntPtr, and its text is not inspected here.
    /// </summary>
    public virtual void SetGrade (TCollection.HAsciiString grade)
    {
            try {
      StepShape_LimitsAndFits_SetGrade_7(handle, (grade as OpenCascade.Handle));
      }
        catch (SEHException) {
          throw new OpenCascade.Exception();
        }
        catch (AccessViolationException) {
          throw new OpenCascade.Exception("Access violation in OpenCascade");
        }
    }
    
    /// <summary>
    /// Returns a new wrapper for the source string from its own native export.
    /// </summary>
    public virtual TCollection.HAsciiString Source ()
    {
            try {
      TCollection.HAsciiString __result0;
      __result0 = OpenCascade.Handle.Create(StepShape_LimitsAndFits_Source_8(handle)) as TCollection.HAsciiString;
      return __result0;
      }
        catch (SEHException) {
          throw new OpenCascade.Exception();
        }
        catch (AccessViolationException) {
          throw new OpenCascade.Exception("Access violation in OpenCascade");
        }
    }
    
    /// <summary>
    /// Sends only the source value, which is the last of the four that Init passes.
    /// </summary>
    public virtual void SetSource (TCollection.HAsciiString source)
    {
            try {
      StepShape_LimitsAndFits_SetSource_9(handle, (source as OpenCascade.Handle));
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
