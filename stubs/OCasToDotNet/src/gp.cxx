// Replacement for OCasToDotNet: gp (gp.General).
#include "OCasToDotNet.hxx"
#include <gp.hxx>
#include <gp_Ax2.hxx>
#include <gp_Ax2d.hxx>

OCX double gp_Resolution_0() { return gp::Resolution(); }
OCX gp_Pnt gp_Origin_1() { return gp::Origin(); }
OCX gp_Dir gp_DX_2() { return gp::DX(); }
OCX gp_Dir gp_DY_3() { return gp::DY(); }
OCX gp_Dir gp_DZ_4() { return gp::DZ(); }
OCX gp_Ax1 gp_OX_5() { return gp::OX(); }
OCX gp_Ax1 gp_OY_6() { return gp::OY(); }
OCX gp_Ax1 gp_OZ_7() { return gp::OZ(); }
OCX gp_Ax2 gp_XOY_8() { return gp::XOY(); }
OCX gp_Ax2 gp_ZOX_9() { return gp::ZOX(); }
OCX gp_Ax2 gp_YOZ_10() { return gp::YOZ(); }
OCX gp_Pnt2d gp_Origin2d_11() { return gp::Origin2d(); }
OCX gp_Dir2d gp_DX2d_12() { return gp::DX2d(); }
OCX gp_Dir2d gp_DY2d_13() { return gp::DY2d(); }
OCX gp_Ax2d gp_OX2d_14() { return gp::OX2d(); }
OCX gp_Ax2d gp_OY2d_15() { return gp::OY2d(); }
