// Replacement for OCasToDotNet: StepBasic.CalendarDate, a date by year, month and day.
#include "StepOcx.hxx"
#include <StepBasic_CalendarDate.hxx>
#define C StepBasic_CalendarDate

X_NEW(C, 0)
// the year alone: the Init of StepBasic_Date, which CalendarDate's hides
OCX void StepBasic_CalendarDate_Init_1(void* h, int y) { Guard([&] { H<C>(h)->StepBasic_Date::Init(y); }); }
OCX void StepBasic_CalendarDate_Init_2(void* h, int y, int d, int m) { Guard([&] { H<C>(h)->Init(y, d, m); }); }
X_SETV(int, Standard_Integer, C, SetDayComponent, 3)
X_GETV(int, C, DayComponent, 4)
X_SETV(int, Standard_Integer, C, SetMonthComponent, 5)
X_GETV(int, C, MonthComponent, 6)
