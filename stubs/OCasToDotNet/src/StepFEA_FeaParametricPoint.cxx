// Replacement for OCasToDotNet: StepFEA.FeaParametricPoint, a point given by its parameters.
#include "StepOcx.hxx"
#include <StepFEA_FeaParametricPoint.hxx>
#include <TColStd_HArray1OfReal.hxx>
#define C StepFEA_FeaParametricPoint

X_NEW(C, 0)
OCX void StepFEA_FeaParametricPoint_Init_1(void* h, void* n, void* coords)
{ Guard([&] { H<C>(h)->Init(Opt<TCollection_HAsciiString>(n), Opt<TColStd_HArray1OfReal>(coords)); }); }
X_GETH(C, Coordinates, 2)
X_SETH(TColStd_HArray1OfReal, C, SetCoordinates, 3)
