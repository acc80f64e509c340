/*
 * Wraps a native StepData.SelectType for StepAP203 that classifies an entity and reads back the
 * value it holds. CaseNum asks native code which case a given entity falls under.
 * SuppliedPartRelationship returns the held value typed as a StepRepr.SuppliedPartRelationship.
 */
namespace StepAP203 {
  using System;
  using System.Runtime.InteropServices;

  [System.Security.SuppressUnmanagedCodeSecurity]
  [OpenCascade.ClassId(1765)]
  public class CertifiedItem : StepData.SelectType {
    [DllImport("OCasToDotNet.dll", EntryPoint="StepAP203_CertifiedItem_Create_0", CallingConvention = CallingConvention.StdCall)]
    extern static private System.IntPtr StepAP203_CertifiedItem_Create_0() ;

    [DllImport("OCasToDotNet.dll", EntryPoint="StepAP203_CertifiedItem_CaseNum_1", CallingConvention = CallingConvention.StdCall)]
    extern static private System.Int32 StepAP203_CertifiedItem_CaseNum_1(System.IntPtr handle, System.IntPtr ent) ;

    [DllImport("OCasToDotNet.dll", EntryPoint="StepAP203_CertifiedItem_SuppliedPartRelationship_2", CallingConvention = CallingConvention.StdCall)]
    extern static private System.IntPtr StepAP203_CertifiedItem_SuppliedPartRelationship_2(System.IntPtr handle) ;

    internal CertifiedItem(System.IntPtr h) : base(h) {}

    public CertifiedItem() : base(System.IntPtr.Zero) {
      try {
        handle = StepAP203_CertifiedItem_Create_0();
      } catch (SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// ent crosses as its IntPtr conversion. In OpenCascade select types, 0 means the entity's type
    /// is not among the accepted cases, and a positive number identifies the matching one.
    /// </summary>
    public virtual System.Int32 CaseNum(Standard.Transient ent) {
      try {
        System.Int32 ret_val = StepAP203_CertifiedItem_CaseNum_1(handle, (System.IntPtr)ent);
        return ret_val;
      } catch (SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// The as-cast returns null rather than throwing when the wrapper made from the native pointer
    /// is not a SuppliedPartRelationship, so callers have to check for null.
    /// </summary>
    public virtual StepRepr.SuppliedPartRelationship SuppliedPartRelationship() {
      try {
        StepRepr.SuppliedPartRelationship ret_val = OpenCascade.Handle.Create(StepAP203_CertifiedItem_SuppliedPartRelationship_2(handle)) as StepRepr.SuppliedPartRelationship;
        return ret_val;
      } catch (SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

  } // CertifiedItem
} // namespace StepAP203
