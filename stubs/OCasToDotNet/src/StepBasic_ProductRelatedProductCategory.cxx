// Replacement for OCasToDotNet: StepBasic.ProductRelatedProductCategory, a category with the products in it.
#include "StepOcx.hxx"
#include <StepBasic_HArray1OfProduct.hxx>
#include <StepBasic_ProductRelatedProductCategory.hxx>
#define C StepBasic_ProductRelatedProductCategory

X_NEW(C, 0)
// without the products: the Init of StepBasic_ProductCategory, which this one hides
OCX void StepBasic_ProductRelatedProductCategory_Init_1(void* h, void* n, int hasD, void* d)
{ Guard([&] { H<C>(h)->StepBasic_ProductCategory::Init(Opt<TCollection_HAsciiString>(n), hasD != 0, Opt<TCollection_HAsciiString>(d)); }); }
OCX void StepBasic_ProductRelatedProductCategory_Init_2(void* h, void* n, int hasD, void* d, void* p)
{
  Guard([&] { H<C>(h)->Init(Opt<TCollection_HAsciiString>(n), hasD != 0, Opt<TCollection_HAsciiString>(d),
                            Opt<StepBasic_HArray1OfProduct>(p)); });
}
X_SETH(StepBasic_HArray1OfProduct, C, SetProducts, 3)
X_GETH(C, Products, 4)
// through the array (refused while there is none, not dereferenced), so that a number out of its range is refused too
OCX void* StepBasic_ProductRelatedProductCategory_ProductsValue_5(void* h, int num) { return TRANS(Must(H<C>(h)->Products())->Value(num)); }
OCX int StepBasic_ProductRelatedProductCategory_NbProducts_6(void* h) { return Guard(0, [&] { return Must(H<C>(h)->Products())->Length(); }); }
