// Replacement for OCasToDotNet: StepShape.LimitsAndFits.
#include "StepOcx.hxx"
#include <StepShape_LimitsAndFits.hxx>
#define C StepShape_LimitsAndFits
#define S(p) Opt<TCollection_HAsciiString>(p)

X_NEW(C, 0)
OCX void StepShape_LimitsAndFits_Init_1(void* h, void* form, void* zone, void* grade, void* source)
{ Guard([&] { H<C>(h)->Init(S(form), S(zone), S(grade), S(source)); }); }
X_GETH(C, FormVariance, 2)
X_GETH(C, ZoneVariance, 4)
X_GETH(C, Grade, 6)
X_GETH(C, Source, 8)
X_SETH(TCollection_HAsciiString, C, SetFormVariance, 3)
X_SETH(TCollection_HAsciiString, C, SetZoneVariance, 5)
X_SETH(TCollection_HAsciiString, C, SetGrade, 7)
X_SETH(TCollection_HAsciiString, C, SetSource, 9)
