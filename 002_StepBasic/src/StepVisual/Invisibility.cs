/*
 * Keeps a list of invisible items behind a native object. Init or SetInvisibleItems hand a whole
 * HArray1OfInvisibleItem to native code, and InvisibleItems returns the array as a wrapper.
 * NbInvisibleItems and InvisibleItemsValue read the list one item at a time. Every call forwards
 * to OCasToDotNet.dll with the inherited handle and rethrows native faults as
 * OpenCascade.Exception.
 */
namespace StepVisual {
  using System;
  using System.Runtime.InteropServices;
  using System.Security;
  using OpenCascade;

  [System.Security.SuppressUnmanagedCodeSecurity]
  [OpenCascade.ClassId(2680)]
  public class Invisibility : MMgt.TShared {
    [DllImport("OCasToDotNet.dll")]
    [SuppressUnmanagedCodeSecurity]
    extern static IntPtr StepVisual_Invisibility_Create_0();
    [DllImport("OCasToDotNet.dll")]
    [SuppressUnmanagedCodeSecurity]
    extern static void StepVisual_Invisibility_Init_1(IntPtr handle, IntPtr aInvisibleItems);
    [DllImport("OCasToDotNet.dll")]
    [SuppressUnmanagedCodeSecurity]
    extern static void StepVisual_Invisibility_SetInvisibleItems_2(IntPtr handle, IntPtr aInvisibleItems);
    [DllImport("OCasToDotNet.dll")]
    [SuppressUnmanagedCodeSecurity]
    extern static IntPtr StepVisual_Invisibility_InvisibleItems_3(IntPtr handle);
    [DllImport("OCasToDotNet.dll")]
    [SuppressUnmanagedCodeSecurity]
    extern static IntPtr StepVisual_Invisibility_InvisibleItemsValue_4(IntPtr handle, Int32 num);
    [DllImport("OCasToDotNet.dll")]
    [SuppressUnmanagedCodeSecurity]
    extern static Int32 StepVisual_Invisibility_NbInvisibleItems_5(IntPtr handle);

    /// <summary>
    /// Wraps an existing native pointer and makes no native create call.
    /// </summary>
    internal Invisibility(IntPtr h) : base(h) {}

    /// <summary>
    /// Creates the native object without passing any items in; the list arrives later through Init
    /// or SetInvisibleItems.
    /// </summary>
    public Invisibility() : base (IntPtr.Zero) {
      try {
        handle = StepVisual_Invisibility_Create_0();
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Init and SetInvisibleItems take the same argument and differ only in which native export
    /// receives it; only the array's pointer crosses the boundary.
    /// </summary>
    public virtual void Init(StepVisual.HArray1OfInvisibleItem aInvisibleItems) {
      try {
        StepVisual_Invisibility_Init_1(handle, (IntPtr)aInvisibleItems);
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    public virtual void SetInvisibleItems(StepVisual.HArray1OfInvisibleItem aInvisibleItems) {
      try {
        StepVisual_Invisibility_SetInvisibleItems_2(handle, (IntPtr)aInvisibleItems);
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Null through the as cast when the wrapper built from the native pointer is not an
    /// HArray1OfInvisibleItem.
    /// </summary>
    public virtual StepVisual.HArray1OfInvisibleItem InvisibleItems() {
      try {
        StepVisual.HArray1OfInvisibleItem __retVal = OpenCascade.Handle.Create(StepVisual_Invisibility_InvisibleItems_3(handle)) as StepVisual.HArray1OfInvisibleItem;
        return __retVal;
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// num is forwarded with no bounds check on this side, so its valid range is whatever the
    /// native list accepts; to visit every item, bound the loop with NbInvisibleItems.
    /// </summary>
    public virtual StepVisual.InvisibleItem InvisibleItemsValue(Int32 num) {
      try {
        StepVisual.InvisibleItem __retVal = OpenCascade.Handle.Create(StepVisual_Invisibility_InvisibleItemsValue_4(handle, num)) as StepVisual.InvisibleItem;
        return __retVal;
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Returns the native item count unchanged, which makes it the natural limit for loops over
    /// InvisibleItemsValue.
    /// </summary>
    public virtual Int32 NbInvisibleItems() {
      try {
        Int32 __retVal = StepVisual_Invisibility_NbInvisibleItems_5(handle);
        return __retVal;
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
  }
}
