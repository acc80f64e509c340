/*
 * Wraps a native StepAP203 object that extends StepBasic.DocumentReference with an array of
 * specified items. A new object comes from Create_0 with no arguments and is filled by Init. Init
 * sends the assigned document, the source string and the items to native code in one call. Items
 * and SetItems then read or replace only the array. Arguments cross as the IntPtr conversions of
 * their wrappers, and returned pointers are rewrapped through OpenCascade.Handle.Create.
 */
namespace StepAP203 {
  using System;
  using System.Runtime.InteropServices;

  [System.Security.SuppressUnmanagedCodeSecurity]
  [OpenCascade.ClassId(1764)]
  public class CcDesignSpecificationReference : StepBasic.DocumentReference {
    [DllImport("OCasToDotNet.dll", EntryPoint="StepAP203_CcDesignSpecificationReference_Create_0", CallingConvention = CallingConvention.StdCall)]
    extern static private System.IntPtr StepAP203_CcDesignSpecificationReference_Create_0() ;

    [DllImport("OCasToDotNet.dll", EntryPoint="StepAP203_CcDesignSpecificationReference_Init_1", CallingConvention = CallingConvention.StdCall)]
    extern static private void StepAP203_CcDesignSpecificationReference_Init_1(System.IntPtr handle, System.IntPtr aDocumentReference_AssignedDocument, System.IntPtr aDocumentReference_Source, System.IntPtr aItems) ;

    [DllImport("OCasToDotNet.dll", EntryPoint="StepAP203_CcDesignSpecificationReference_Items_2", CallingConvention = CallingConvention.StdCall)]
    extern static private System.IntPtr StepAP203_CcDesignSpecificationReference_Items_2(System.IntPtr handle) ;

    [DllImport("OCasToDotNet.dll", EntryPoint="StepAP203_CcDesignSpecificationReference_SetItems_3", CallingConvention = CallingConvention.StdCall)]
    extern static private void StepAP203_CcDesignSpecificationReference_SetItems_3(System.IntPtr handle, System.IntPtr Items) ;

    internal CcDesignSpecificationReference(System.IntPtr h) : base(h) {}

    public CcDesignSpecificationReference() : base(System.IntPtr.Zero) {
      try {
        handle = StepAP203_CcDesignSpecificationReference_Create_0();
      } catch (SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// All three arguments go over as IntPtr conversions and none is stored in this wrapper. The
    /// source is an HAsciiString, a native string object, so it is not marshalled as LPStr like the
    /// messages in Failure.
    /// </summary>
    public virtual void Init(StepBasic.Document aDocumentReference_AssignedDocument, TCollection.HAsciiString aDocumentReference_Source, HArray1OfSpecifiedItem aItems) {
      try {
        StepAP203_CcDesignSpecificationReference_Init_1(handle, (System.IntPtr)aDocumentReference_AssignedDocument, (System.IntPtr)aDocumentReference_Source, (System.IntPtr)aItems);
      } catch (SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// The as-cast yields null instead of throwing when the wrapper built from the native pointer
    /// is not an HArray1OfSpecifiedItem.
    /// </summary>
    public virtual HArray1OfSpecifiedItem Items() {
      try {
        HArray1OfSpecifiedItem ret_val = OpenCascade.Handle.Create(StepAP203_CcDesignSpecificationReference_Items_2(handle)) as HArray1OfSpecifiedItem;
        return ret_val;
      } catch (SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// Only the items pointer is sent. Nothing is cached in this wrapper, so every Items call asks
    /// native code again.
    /// </summary>
    public virtual void SetItems(HArray1OfSpecifiedItem Items) {
      try {
        StepAP203_CcDesignSpecificationReference_SetItems_3(handle, (System.IntPtr)Items);
      } catch (SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

  } // CcDesignSpecificationReference
} // namespace StepAP203
