/*
 * Adds a product list to a product category held natively. Two Init overloads set the name and
 * optional description, and one of them also sets the products. SetProducts replaces the array,
 * Products returns it whole, and ProductsValue and NbProducts read single entries and the count.
 * All calls pass handle and the native pointers of their arguments to OCasToDotNet exports, and
 * native faults are raised as OpenCascade.Exception.
 */
namespace StepBasic
{
using System;
using System.Runtime.InteropServices;
using Standard;

[OpenCascade.ClassId(1985)]
[System.Security.SuppressUnmanagedCodeSecurity]
public class ProductRelatedProductCategory : ProductCategory {

  [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall), System.Security.SuppressUnmanagedCodeSecurity]
  private static extern IntPtr StepBasic_ProductRelatedProductCategory_Create_0();
/// <summary>
/// hasAdescription is marshalled as a 4-byte Win32 BOOL and is passed in only. The description
/// pointer is sent whatever the flag says.
/// </summary>
[DllImport("OCasToDotNet", CallingConvention=CallingConvention.StdCall), System.Security.SuppressUnmanagedCodeSecurity]
private static extern void StepBasic_ProductRelatedProductCategory_Init_1(IntPtr handle, IntPtr aName, [MarshalAs(UnmanagedType.Bool), In] bool hasAdescription, IntPtr aDescription) ;
[DllImport("OCasToDotNet", CallingConvention=CallingConvention.StdCall), System.Security.SuppressUnmanagedCodeSecurity]
private static extern void StepBasic_ProductRelatedProductCategory_Init_2(IntPtr handle, IntPtr aName, [MarshalAs(UnmanagedType.Bool), In] bool hasAdescription, IntPtr aDescription, IntPtr aProducts) ;
[DllImport("OCasToDotNet", CallingConvention=CallingConvention.StdCall), System.Security.SuppressUnmanagedCodeSecurity]
private static extern void StepBasic_ProductRelatedProductCategory_SetProducts_3(IntPtr handle, IntPtr aProducts) ;
[DllImport("OCasToDotNet", CallingConvention=CallingConvention.StdCall), System.Security.SuppressUnmanagedCodeSecurity]
private static extern IntPtr StepBasic_ProductRelatedProductCategory_Products_4(IntPtr handle) ;
[DllImport("OCasToDotNet", CallingConvention=CallingConvention.StdCall), System.Security.SuppressUnmanagedCodeSecurity]
private static extern IntPtr StepBasic_ProductRelatedProductCategory_ProductsValue_5(IntPtr handle, Int32 num) ;
[DllImport("OCasToDotNet", CallingConvention=CallingConvention.StdCall), System.Security.SuppressUnmanagedCodeSecurity]
private static extern Int32 StepBasic_ProductRelatedProductCategory_NbProducts_6(IntPtr handle) ;

internal ProductRelatedProductCategory(IntPtr h) : base(h) {}

  /// <summary>
  /// IntPtr.Zero selects the internal ProductCategory pointer constructor, so no ProductCategory
  /// native object is created before this class's own.
  /// </summary>
  public ProductRelatedProductCategory() : base(System.IntPtr.Zero) { 
try {
        handle = StepBasic_ProductRelatedProductCategory_Create_0();
    } 
catch(System.Runtime.InteropServices.SEHException) {throw new OpenCascade.Exception();}
catch(System.AccessViolationException) {throw new OpenCascade.Exception("Access violation in OpenCascade");}

  }

#region Method from ProductRelatedProductCategory
/// <summary>
/// The overload without products forwards only the name, flag and description. It leaves any
/// product array to SetProducts.
/// </summary>
public virtual void Init(TCollection.HAsciiString aName, Boolean hasAdescription, TCollection.HAsciiString aDescription) {
try {
        StepBasic_ProductRelatedProductCategory_Init_1(handle, (OpenCascade.Handle) aName, hasAdescription, (OpenCascade.Handle) aDescription);
        
    } 
catch(System.Runtime.InteropServices.SEHException) {throw new OpenCascade.Exception();}
catch(System.AccessViolationException) {throw new OpenCascade.Exception("Access violation in OpenCascade");}
}

#endregion

#region Method from ProductRelatedProductCategory
/// <summary>
/// Same as the three-argument Init, but also passes the HArray1OfProduct's native pointer in the
/// same native call.
/// </summary>
public virtual void Init(TCollection.HAsciiString aName, Boolean hasAdescription, TCollection.HAsciiString aDescription, HArray1OfProduct aProducts) {
try {
        StepBasic_ProductRelatedProductCategory_Init_2(handle, (OpenCascade.Handle) aName, hasAdescription, (OpenCascade.Handle) aDescription, (OpenCascade.Handle) aProducts);
        
    } 
catch(System.Runtime.InteropServices.SEHException) {throw new OpenCascade.Exception();}
catch(System.AccessViolationException) {throw new OpenCascade.Exception("Access violation in OpenCascade");}
}

#endregion

#region Method from ProductRelatedProductCategory
/// <summary>
/// Sends the array's native pointer. Products and ProductsValue then read from the native side and
/// not from a managed copy.
/// </summary>
public virtual void SetProducts(HArray1OfProduct aProducts) {
try {
        StepBasic_ProductRelatedProductCategory_SetProducts_3(handle, (OpenCascade.Handle) aProducts);
        
    } 
catch(System.Runtime.InteropServices.SEHException) {throw new OpenCascade.Exception();}
catch(System.AccessViolationException) {throw new OpenCascade.Exception("Access violation in OpenCascade");}
}

#endregion

#region Method from ProductRelatedProductCategory
/// <summary>
/// Wraps the native array pointer. The as cast gives null if the wrapper is not an
/// HArray1OfProduct.
/// </summary>
public virtual HArray1OfProduct Products() {
try {
        HArray1OfProduct retVal = OpenCascade.Handle.Create(StepBasic_ProductRelatedProductCategory_Products_4(handle)) as HArray1OfProduct;
        return retVal;
    } 
catch(System.Runtime.InteropServices.SEHException) {throw new OpenCascade.Exception();}
catch(System.AccessViolationException) {throw new OpenCascade.Exception("Access violation in OpenCascade");}
}

#endregion

#region Method from ProductRelatedProductCategory
/// <summary>
/// num goes to the native side unchanged. The range of valid indexes and what happens outside it
/// are decided there, since the managed side does no check.
/// </summary>
public virtual Product ProductsValue(Int32 num) {
try {
        Product retVal = OpenCascade.Handle.Create(StepBasic_ProductRelatedProductCategory_ProductsValue_5(handle, num)) as Product;
        return retVal;
    } 
catch(System.Runtime.InteropServices.SEHException) {throw new OpenCascade.Exception();}
catch(System.AccessViolationException) {throw new OpenCascade.Exception("Access violation in OpenCascade");}
}

#endregion

#region Method from ProductRelatedProductCategory
/// <summary>
/// Returns the native count as is. Use it to bound the num values passed to ProductsValue.
/// </summary>
public virtual Int32 NbProducts() {
try {
        Int32 retVal = StepBasic_ProductRelatedProductCategory_NbProducts_6(handle);
        return retVal;
    } 
catch(System.Runtime.InteropServices.SEHException) {throw new OpenCascade.Exception();}
catch(System.AccessViolationException) {throw new OpenCascade.Exception("Access violation in OpenCascade");}
}

#endregion
}
}
