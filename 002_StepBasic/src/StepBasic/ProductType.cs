/*
 * A product category with products whose only own member is a constructor that creates a
 * ProductType native object. Init, SetProducts, Products, ProductsValue and NbProducts are
 * inherited and act on that object through handle.
 */
namespace StepBasic
{
using System;
using System.Runtime.InteropServices;
using Standard;

[System.Security.SuppressUnmanagedCodeSecurity]
[OpenCascade.ClassId(1986)]
public class ProductType : ProductRelatedProductCategory {

  [DllImport("OCasToDotNet", CallingConvention = CallingConvention.StdCall), System.Security.SuppressUnmanagedCodeSecurity]
  private static extern IntPtr StepBasic_ProductType_Create_0();

internal ProductType(IntPtr h) : base(h) {}

  /// <summary>
  /// IntPtr.Zero picks the base pointer constructor, so only a ProductType native object is
  /// created.
  /// </summary>
  public ProductType() : base(System.IntPtr.Zero) { 
try {
        handle = StepBasic_ProductType_Create_0();
    } 
catch(System.Runtime.InteropServices.SEHException) {throw new OpenCascade.Exception();}
catch(System.AccessViolationException) {throw new OpenCascade.Exception("Access violation in OpenCascade");}

  }
}
}
