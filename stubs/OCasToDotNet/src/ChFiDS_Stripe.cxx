// Replacement for OCasToDotNet: ChFiDS.Stripe, the data of a fillet along its spine (job B15).
#include "StepOcx.hxx"
#include <ChFiDS_Stripe.hxx>
#include <ChFiDS_Spine.hxx>
#define C ChFiDS_Stripe

X_NEW(C, 0)
OCX void ChFiDS_Stripe_Reset_1(void* h) { Guard([&] { H<C>(h)->Reset(); }); }
X_GETH(C, SetOfSurfData, 2)
X_GETH(C, Spine, 3)
X_GETV(int, C, Choix, 6)
OCX void ChFiDS_Stripe_Choix_11(void* h, int c) { Guard([&] { H<C>(h)->Choix(c); }); }
OCX void ChFiDS_Stripe_FirstParameters_12(void* h, double* a, double* b) { Guard([&] { H<C>(h)->FirstParameters(*a, *b); }); }
OCX void ChFiDS_Stripe_ChangeFirstParameters_14(void* h, double a, double b) { Guard([&] { H<C>(h)->ChangeFirstParameters(a, b); }); }
