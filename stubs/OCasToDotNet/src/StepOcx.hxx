// Replacement for OCasToDotNet: what the entry points of the STEP, IGES, healing and document
// jobs share, over OCasToDotNet.hxx.
#pragma once
#include "OCasToDotNet.hxx"
#include <TCollection_HAsciiString.hxx>

// a handle argument the caller may leave null
template <class T> Handle(T) Opt(void* p) { return p == nullptr ? Handle(T)() : H<T>(p); }
// a select (a plain object) the caller may leave null: an empty one
template <class T> T Sel(void* p) { return p == nullptr ? T() : Obj<T>(p); }

// Pkg_Class_Method_N, with the class given by a macro too
#define X_CAT(C, M, N) C##_##M##_##N
#define X_NAME(C, M, N) X_CAT(C, M, N)

// the transient an expression gives, registered, or null when OCCT refuses
#define TRANS(expr) Guard<void*>(nullptr, [&] { return OcxTransient(expr); })
// Create_N of a transient class
#define X_NEW(C, N) OCX void* X_NAME(C, Create, N)() { return TRANS(new C()); }
// accessor giving a handle / a value
#define X_GETH(C, M, N) OCX void* X_NAME(C, M, N)(void* h) { return TRANS(H<C>(h)->M()); }
#define X_GETV(R, C, M, N) OCX R X_NAME(C, M, N)(void* h) { return Guard<R>(R(), [&] { return (R)H<C>(h)->M(); }); }
// setter taking a handle (the caller may leave it null) / a value (an int for a bool or an enum, cast to T)
#define X_SETH(T, C, M, N) OCX void X_NAME(C, M, N)(void* h, void* v) { Guard([&] { H<C>(h)->M(Opt<T>(v)); }); }
#define X_SETV(R, T, C, M, N) OCX void X_NAME(C, M, N)(void* h, R v) { Guard([&] { H<C>(h)->M((T)v); }); }
// accessor of a select type (a plain object) giving a handle
#define X_SGETH(C, M, N) OCX void* X_NAME(C, M, N)(void* h) { return TRANS(Obj<C>(h).M()); }
// CaseNum of a select type (a plain object)
#define X_SELECT(C, Name) \
  OCX void* X_NAME(C, Create, 0)() { return New(new C(), Name); } \
  OCX int X_NAME(C, CaseNum, 1)(void* h, void* ent) { return Guard(0, [&] { return (int)Obj<C>(h).CaseNum(Opt<Standard_Transient>(ent)); }); }

// the object a handle holds; a null one is refused (Standard_NullObject) rather than dereferenced
template <class T> T* Must(const Handle(T)& h)
{
  if (h.IsNull()) throw Standard_NullObject("null field");
  return h.get();
}
