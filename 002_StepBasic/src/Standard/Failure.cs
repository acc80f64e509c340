/*
 * Wraps OpenCascade's native failure object, a Transient, so managed code can create one with or
 * without a message, read and change that message, raise or re-raise it, and fetch the failure the
 * native side reports as caught. The constructors store the new native pointer in handle directly.
 * NewInstance and Caught instead return a wrapper made by OpenCascade.Handle.Create. Raise and
 * Reraise ask native code to throw. That throw returns through P/Invoke as an SEHException, so the
 * caller receives the OpenCascade.Exception built in the catch and never a Failure object.
 */
namespace Standard {
  using System;
  using System.Runtime.InteropServices;

  [System.Security.SuppressUnmanagedCodeSecurity]
  [OpenCascade.ClassId(394)]
  public class Failure : Transient {
    [DllImport("OCasToDotNet.dll", EntryPoint="Standard_Failure_Create_0", CallingConvention = CallingConvention.StdCall)]
    extern static private System.IntPtr Standard_Failure_Create_0() ;

    /// <summary>
    /// LPStr marshals the string as a null-terminated ANSI string, so characters outside the system
    /// code page do not arrive unchanged.
    /// </summary>
    [DllImport("OCasToDotNet.dll", EntryPoint="Standard_Failure_Create_1", CallingConvention = CallingConvention.StdCall)]
    extern static private System.IntPtr Standard_Failure_Create_1([MarshalAs(UnmanagedType.LPStr)]System.String aString) ;

    [DllImport("OCasToDotNet.dll", EntryPoint="Standard_Failure_Destroy_2", CallingConvention = CallingConvention.StdCall)]
    extern static private void Standard_Failure_Destroy_2(System.IntPtr handle) ;

    [DllImport("OCasToDotNet.dll", EntryPoint="Standard_Failure_GetMessageString_4", CallingConvention = CallingConvention.StdCall)]
    extern static private System.String Standard_Failure_GetMessageString_4(System.IntPtr handle) ;

    [DllImport("OCasToDotNet.dll", EntryPoint="Standard_Failure_SetMessageString_5", CallingConvention = CallingConvention.StdCall)]
    extern static private void Standard_Failure_SetMessageString_5(System.IntPtr handle, [MarshalAs(UnmanagedType.LPStr)]System.String aMessage) ;

    [DllImport("OCasToDotNet.dll", EntryPoint="Standard_Failure_Reraise_6", CallingConvention = CallingConvention.StdCall)]
    extern static private void Standard_Failure_Reraise_6(System.IntPtr handle) ;

    [DllImport("OCasToDotNet.dll", EntryPoint="Standard_Failure_Reraise_7", CallingConvention = CallingConvention.StdCall)]
    extern static private void Standard_Failure_Reraise_7(System.IntPtr handle, [MarshalAs(UnmanagedType.LPStr)]System.String aMessage) ;

    [DllImport("OCasToDotNet.dll", EntryPoint="Standard_Failure_Raise_9", CallingConvention = CallingConvention.StdCall)]
    extern static private void Standard_Failure_Raise_9([MarshalAs(UnmanagedType.LPStr)]System.String aMessage) ;

    [DllImport("OCasToDotNet.dll", EntryPoint="Standard_Failure_NewInstance_11", CallingConvention = CallingConvention.StdCall)]
    extern static private System.IntPtr Standard_Failure_NewInstance_11([MarshalAs(UnmanagedType.LPStr)]System.String aMessage) ;

    [DllImport("OCasToDotNet.dll", EntryPoint="Standard_Failure_Jump_12", CallingConvention = CallingConvention.StdCall)]
    extern static private void Standard_Failure_Jump_12(System.IntPtr handle) ;

    [DllImport("OCasToDotNet.dll", EntryPoint="Standard_Failure_Caught_13", CallingConvention = CallingConvention.StdCall)]
    extern static private System.IntPtr Standard_Failure_Caught_13() ;

    /// <summary>
    /// Wraps an existing native pointer without creating a new failure object.
    /// </summary>
    internal Failure(System.IntPtr h) : base(h) {}

    public Failure() : base(System.IntPtr.Zero) {
      try {
        handle = Standard_Failure_Create_0();
      } catch (SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// A null aString reaches native code as a null pointer; what the message then becomes is
    /// decided there.
    /// </summary>
    public Failure(System.String aString) : base(System.IntPtr.Zero) {
      try {
        handle = Standard_Failure_Create_1(aString);
      } catch (SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// handle is not reset by this call, so the wrapper keeps the same native address after Destroy
    /// returns.
    /// </summary>
    public virtual void Destroy() {
      try {
        Standard_Failure_Destroy_2(handle);
      } catch (SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// The returned native text is marshalled into a new managed string on each call, so repeated
    /// calls yield separate string objects.
    /// </summary>
    public virtual System.String GetMessageString() {
      try {
        System.String ret_val = Standard_Failure_GetMessageString_4(handle);
        return ret_val;
      } catch (SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    public virtual void SetMessageString(System.String aMessage) {
      try {
        Standard_Failure_SetMessageString_5(handle, aMessage);
      } catch (SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// When native code throws here, control leaves through the catch blocks, so a normal return
    /// means no throw reached managed code.
    /// </summary>
    public virtual void Reraise() {
      try {
        Standard_Failure_Reraise_6(handle);
      } catch (SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// Same as Reraise but first hands aMessage to the native side, sent as an ANSI string like
    /// every LPStr parameter in this class.
    /// </summary>
    public virtual void Reraise(System.String aMessage) {
      try {
        Standard_Failure_Reraise_7(handle, aMessage);
      } catch (SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// Static, so it needs no existing Failure wrapper or handle; only the message crosses to
    /// native code.
    /// </summary>
    public static void Raise(System.String aMessage) {
      try {
        Standard_Failure_Raise_9(aMessage);
      } catch (SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// The as-cast gives null instead of throwing when the wrapper made from the native pointer is
    /// not a Failure, so callers have to check the result before use.
    /// </summary>
    public static Failure NewInstance(System.String aMessage) {
      try {
        Failure ret_val = OpenCascade.Handle.Create(Standard_Failure_NewInstance_11(aMessage)) as Failure;
        return ret_val;
      } catch (SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// Unlike Raise, this acts on the instance's own handle; any native throw it causes is
    /// converted by the same catches as the other members.
    /// </summary>
    public virtual void Jump() {
      try {
        Standard_Failure_Jump_12(handle);
      } catch (SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// Takes no arguments and wraps whatever pointer native code returns, as NewInstance does, with
    /// the same null result when that wrapper is not a Failure.
    /// </summary>
    public static Failure Caught() {
      try {
        Failure ret_val = OpenCascade.Handle.Create(Standard_Failure_Caught_13()) as Failure;
        return ret_val;
      } catch (SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

  } // Failure
} // namespace Standard
