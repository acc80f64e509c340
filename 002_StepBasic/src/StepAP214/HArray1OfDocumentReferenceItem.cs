/*
 * Wraps a native one-dimensional array of document-reference items, held in OCasToDotNet.dll, for
 * .NET callers. Each public member passes the stored native handle to one StdCall export and
 * returns the result. Pointer results are turned into managed wrappers through
 * OpenCascade.Handle.Create. An object must first get its handle from the public constructor or
 * from a pointer given to the internal one, because every other member sends handle to native
 * code. Native SEH faults and access violations are rethrown as OpenCascade.Exception, the second
 * with a fixed message.
 */
using System.Security;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System;

namespace StepAP214 {
  [OpenCascade.ClassId(1810)]
  [SuppressUnmanagedCodeSecurity]
  public class HArray1OfDocumentReferenceItem:OpenCascade.Handle {
    /// <summary>
    /// Each DllImport binds by the declared method name with StdCall, and the numeric suffix is
    /// part of that exported name, so renaming a declaration breaks the binding on its first call.
    /// </summary>
    [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    extern static IntPtr StepAP214_HArray1OfDocumentReferenceItem_Create_0(int Low, int Up);

    [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    extern static int StepAP214_HArray1OfDocumentReferenceItem_Length_3(IntPtr handle);

    [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    extern static int StepAP214_HArray1OfDocumentReferenceItem_Lower_4(IntPtr handle);

    [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    extern static int StepAP214_HArray1OfDocumentReferenceItem_Upper_5(IntPtr handle);

    [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    extern static IntPtr StepAP214_HArray1OfDocumentReferenceItem_Array1_9(IntPtr handle);

    [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    extern static IntPtr StepAP214_HArray1OfDocumentReferenceItem_ChangeArray1_10(IntPtr handle);

    internal HArray1OfDocumentReferenceItem(IntPtr h):base(h){}
    /// <summary>
    /// The base receives IntPtr.Zero and handle is set only after the native create call returns;
    /// if that call faults, the exception leaves the constructor and no wrapper reaches the caller.
    /// Low and Up are forwarded without any managed check.
    /// </summary>
    public HArray1OfDocumentReferenceItem(int Low, int Up):base(IntPtr.Zero) {
      try {
        handle = StepAP214_HArray1OfDocumentReferenceItem_Create_0(Low, Up);
      }
      catch(SEHException) {
        throw new OpenCascade.Exception();
      }
      catch(AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    public virtual int Length() {
      try {
        int __result = StepAP214_HArray1OfDocumentReferenceItem_Length_3(handle);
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
    /// Lower and Upper each make their own native call and nothing is cached here, so every call
    /// crosses into native code.
    /// </summary>
    public virtual int Lower() {
      try {
        int __result = StepAP214_HArray1OfDocumentReferenceItem_Lower_4(handle);
        return __result;
      }
      catch(SEHException) {
        throw new OpenCascade.Exception();
      }
      catch(AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    public virtual int Upper() {
      try {
        int __result = StepAP214_HArray1OfDocumentReferenceItem_Upper_5(handle);
        return __result;
      }
      catch(SEHException) {
        throw new OpenCascade.Exception();
      }
      catch(AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    public virtual Array1OfDocumentReferenceItem Array1() {
      try {
        // The as cast gives null instead of throwing when Handle.Create builds an object that is
        // not an Array1OfDocumentReferenceItem.
        Array1OfDocumentReferenceItem __result = OpenCascade.Handle.Create(StepAP214_HArray1OfDocumentReferenceItem_Array1_9(handle)) as Array1OfDocumentReferenceItem;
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
    /// Wraps its pointer exactly as Array1 does; only the native export it calls is different.
    /// </summary>
    public virtual Array1OfDocumentReferenceItem ChangeArray1() {
      try {
        Array1OfDocumentReferenceItem __result = OpenCascade.Handle.Create(StepAP214_HArray1OfDocumentReferenceItem_ChangeArray1_10(handle)) as Array1OfDocumentReferenceItem;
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
