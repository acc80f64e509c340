/*
 * Wraps a native StepAP203 object that extends StepBasic.ActionAssignment with an array of work
 * items. A new empty object is filled by Init, which sends the assigned action and the items to
 * native code in one call. Afterwards, Items reads the array back and SetItems replaces it by
 * passing only the array pointer.
 */
namespace StepAP203 {
  using System;
  using System.Runtime.InteropServices;

  [System.Security.SuppressUnmanagedCodeSecurity]
  [OpenCascade.ClassId(1766)]
  public class Change : StepBasic.ActionAssignment {
    [DllImport("OCasToDotNet.dll", EntryPoint="StepAP203_Change_Create_0", CallingConvention = CallingConvention.StdCall)]
    extern static private System.IntPtr StepAP203_Change_Create_0() ;

    [DllImport("OCasToDotNet.dll", EntryPoint="StepAP203_Change_Init_1", CallingConvention = CallingConvention.StdCall)]
    extern static private void StepAP203_Change_Init_1(System.IntPtr handle, System.IntPtr aActionAssignment_AssignedAction, System.IntPtr aItems) ;

    [DllImport("OCasToDotNet.dll", EntryPoint="StepAP203_Change_Items_2", CallingConvention = CallingConvention.StdCall)]
    extern static private System.IntPtr StepAP203_Change_Items_2(System.IntPtr handle) ;

    [DllImport("OCasToDotNet.dll", EntryPoint="StepAP203_Change_SetItems_3", CallingConvention = CallingConvention.StdCall)]
    extern static private void StepAP203_Change_SetItems_3(System.IntPtr handle, System.IntPtr Items) ;

    internal Change(System.IntPtr h) : base(h) {}

    public Change() : base(System.IntPtr.Zero) {
      try {
        handle = StepAP203_Change_Create_0();
      } catch (SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// Unlike CcDesignSpecificationReference.Init, no source string is sent: only the action and
    /// the items cross, as IntPtr conversions, and this wrapper keeps neither.
    /// </summary>
    public virtual void Init(StepBasic.Action aActionAssignment_AssignedAction, HArray1OfWorkItem aItems) {
      try {
        StepAP203_Change_Init_1(handle, (System.IntPtr)aActionAssignment_AssignedAction, (System.IntPtr)aItems);
      } catch (SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// The as-cast gives null instead of throwing when the wrapper built from the returned pointer
    /// is not an HArray1OfWorkItem.
    /// </summary>
    public virtual HArray1OfWorkItem Items() {
      try {
        HArray1OfWorkItem ret_val = OpenCascade.Handle.Create(StepAP203_Change_Items_2(handle)) as HArray1OfWorkItem;
        return ret_val;
      } catch (SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// Passes only the array pointer, so the assigned action given to Init is not re-sent.
    /// </summary>
    public virtual void SetItems(HArray1OfWorkItem Items) {
      try {
        StepAP203_Change_SetItems_3(handle, (System.IntPtr)Items);
      } catch (SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

  } // Change
} // namespace StepAP203
