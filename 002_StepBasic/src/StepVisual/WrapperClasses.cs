/*
 * Wraps native STEP presentation-style objects and a sequence of gp.Dir directions so managed code
 * can build and read them. Each class keeps a native object pointer in its inherited handle field
 * and forwards every method to a matching entry point in OCasToDotNet.dll. Wrapper arguments are
 * passed as raw pointers. Returned pointers are wrapped again through OpenCascade.Handle.Create. A
 * native object exists only after the public constructor has run its create call, or after the
 * internal constructor has been given an existing pointer. Every native structured exception or
 * access violation reaches callers as OpenCascade.Exception.
 */
using System;
using System.Runtime.InteropServices;
namespace StepVisual
{
  //  SINGLE CLASS 
  [OpenCascade.ClassId(2712)]
  [System.Security.SuppressUnmanagedCodeSecurity]
  public class SurfaceSideStyle : MMgt.TShared
   {
    /// <summary>
    /// Each entry point after this one takes the native object pointer as its first argument. The
    /// StdCall convention must match how OCasToDotNet.dll exports these functions, or arguments are
    /// read from the wrong stack slots on 32-bit x86.
    /// </summary>
    [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
     [System.Security.SuppressUnmanagedCodeSecurity]
    extern static IntPtr StepVisual_SurfaceSideStyle_Create_0();
    /// <summary>
    /// Both wrappers cross as bare pointers. The commented native type beside each parameter is the
    /// type that pointer must refer to, because the managed signature only says IntPtr and cannot
    /// check it.
    /// </summary>
    [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
     [System.Security.SuppressUnmanagedCodeSecurity]
    extern static void StepVisual_SurfaceSideStyle_Init_1(IntPtr handle, IntPtr /* TCollection_HAsciiString* */ aName, IntPtr /* StepVisual_HArray1OfSurfaceStyleElementSelect* */ aStyles);
    [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
     [System.Security.SuppressUnmanagedCodeSecurity]
    extern static void StepVisual_SurfaceSideStyle_SetName_2(IntPtr handle, IntPtr /* TCollection_HAsciiString* */ aName);
    [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
     [System.Security.SuppressUnmanagedCodeSecurity]
    extern static IntPtr StepVisual_SurfaceSideStyle_Name_3(IntPtr handle);
    [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
     [System.Security.SuppressUnmanagedCodeSecurity]
    extern static void StepVisual_SurfaceSideStyle_SetStyles_4(IntPtr handle, IntPtr /* StepVisual_HArray1OfSurfaceStyleElementSelect* */ aStyles);
    [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
     [System.Security.SuppressUnmanagedCodeSecurity]
    extern static IntPtr StepVisual_SurfaceSideStyle_Styles_5(IntPtr handle);
    /// <summary>
    /// The index is passed through untouched. Its valid range and what happens when it is out of
    /// range are decided on the native side, and reach managed code only as the exceptions caught
    /// in the wrapper.
    /// </summary>
    [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
     [System.Security.SuppressUnmanagedCodeSecurity]
    extern static IntPtr StepVisual_SurfaceSideStyle_StylesValue_6(IntPtr handle, Int32 /* Standard_Integer */ num);
    /// <summary>
    /// The count comes back as a plain Int32, so unlike the pointer-returning entry points it needs
    /// no wrapping.
    /// </summary>
    [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
     [System.Security.SuppressUnmanagedCodeSecurity]
    extern static Int32 /*Standard_Integer*/ StepVisual_SurfaceSideStyle_NbStyles_7(IntPtr handle);
     /// <summary>
     /// Wraps a native pointer that already exists, such as one handed back by another native call.
     /// No native object is created on this path.
     /// </summary>
     internal SurfaceSideStyle(IntPtr h) : base (h) {}
    /// <summary>
    /// The base is built with a zero handle first, and the inherited handle is filled only
    /// afterwards. If the create call faults, the rethrow below aborts construction and no
    /// half-built wrapper reaches the caller.
    /// </summary>
    public SurfaceSideStyle () : base(IntPtr.Zero) {
      try {
	handle = StepVisual_SurfaceSideStyle_Create_0();
      }
      catch (System.Runtime.InteropServices.SEHException e) {
	throw new OpenCascade.Exception();
      }
      catch (System.AccessViolationException e) {
	throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Hands the name and the style array to the native object in a single call, instead of calling
    /// SetName and SetStyles one after the other.
    /// </summary>
    public virtual void Init(TCollection.HAsciiString aName, HArray1OfSurfaceStyleElementSelect aStyles)
    {
      try {
	// The double cast first views each argument as OpenCascade.Handle and then applies that type's
	// conversion to IntPtr. Any Handle-derived wrapper is converted the same way.
	StepVisual_SurfaceSideStyle_Init_1(handle, (IntPtr) (OpenCascade.Handle) aName, (IntPtr) (OpenCascade.Handle) aStyles);
      }
      catch (System.Runtime.InteropServices.SEHException e) {
	throw new OpenCascade.Exception();
      }
      catch (System.AccessViolationException e) {
	throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Hands only the name pointer to the native object. The styles are not passed.
    /// </summary>
    public virtual void SetName(TCollection.HAsciiString aName)
    {
      try {
	StepVisual_SurfaceSideStyle_SetName_2(handle, (IntPtr) (OpenCascade.Handle) aName);
      }
      catch (System.Runtime.InteropServices.SEHException e) {
	throw new OpenCascade.Exception();
      }
      catch (System.AccessViolationException e) {
	throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// The returned pointer is wrapped by OpenCascade.Handle.Create. The as cast gives null instead
    /// of throwing when the wrapper is not an HAsciiString, so callers should check the result
    /// before use.
    /// </summary>
    public virtual TCollection.HAsciiString Name()
    {
      try {
	TCollection.HAsciiString tmp_result = OpenCascade.Handle.Create(StepVisual_SurfaceSideStyle_Name_3(handle)) as TCollection.HAsciiString;
	return tmp_result;
      }
      catch (System.Runtime.InteropServices.SEHException e) {
	throw new OpenCascade.Exception();
      }
      catch (System.AccessViolationException e) {
	throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Hands a new style array to the native object without touching the name.
    /// </summary>
    public virtual void SetStyles(HArray1OfSurfaceStyleElementSelect aStyles)
    {
      try {
	StepVisual_SurfaceSideStyle_SetStyles_4(handle, (IntPtr) (OpenCascade.Handle) aStyles);
      }
      catch (System.Runtime.InteropServices.SEHException e) {
	throw new OpenCascade.Exception();
      }
      catch (System.AccessViolationException e) {
	throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Returns the whole array as one wrapper. Elements are not wrapped one by one here, so reading
    /// a single entry can go through StylesValue instead.
    /// </summary>
    public virtual HArray1OfSurfaceStyleElementSelect Styles()
    {
      try {
	HArray1OfSurfaceStyleElementSelect tmp_result = OpenCascade.Handle.Create(StepVisual_SurfaceSideStyle_Styles_5(handle)) as HArray1OfSurfaceStyleElementSelect;
	return tmp_result;
      }
      catch (System.Runtime.InteropServices.SEHException e) {
	throw new OpenCascade.Exception();
      }
      catch (System.AccessViolationException e) {
	throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Wraps one element per call. If the created wrapper is not a SurfaceStyleElementSelect, the
    /// as cast yields null.
    /// </summary>
    public virtual SurfaceStyleElementSelect StylesValue(System.Int32 num)
    {
      try {
	SurfaceStyleElementSelect tmp_result = OpenCascade.Handle.Create(StepVisual_SurfaceSideStyle_StylesValue_6(handle, num)) as SurfaceStyleElementSelect;
	return tmp_result;
      }
      catch (System.Runtime.InteropServices.SEHException e) {
	throw new OpenCascade.Exception();
      }
      catch (System.AccessViolationException e) {
	throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Gives the count that callers use as the loop bound when reading entries with StylesValue.
    /// How that count relates to valid indices is defined natively.
    /// </summary>
    public virtual Int32 /*Standard_Integer*/ NbStyles()
    {
      try {
	Int32 /*Standard_Integer*/ tmp_result = StepVisual_SurfaceSideStyle_NbStyles_7(handle);
	return tmp_result;
      }
      catch (System.Runtime.InteropServices.SEHException e) {
	throw new OpenCascade.Exception();
      }
      catch (System.AccessViolationException e) {
	throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
   }

}
namespace StepVisual
{
  //  SINGLE CLASS 
  [OpenCascade.ClassId(2704)]
  [System.Security.SuppressUnmanagedCodeSecurity]
  public class PresentationStyleAssignment : MMgt.TShared
   {
    /// <summary>
    /// This class has its own create entry point. Its result becomes the handle passed to every
    /// other entry point of this class.
    /// </summary>
    [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
     [System.Security.SuppressUnmanagedCodeSecurity]
    extern static IntPtr StepVisual_PresentationStyleAssignment_Create_0();
    /// <summary>
    /// Unlike the surface side style, this Init takes only the style array, so there is no name to
    /// supply.
    /// </summary>
    [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
     [System.Security.SuppressUnmanagedCodeSecurity]
    extern static void StepVisual_PresentationStyleAssignment_Init_1(IntPtr handle, IntPtr /* StepVisual_HArray1OfPresentationStyleSelect* */ aStyles);
    [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
     [System.Security.SuppressUnmanagedCodeSecurity]
    extern static void StepVisual_PresentationStyleAssignment_SetStyles_2(IntPtr handle, IntPtr /* StepVisual_HArray1OfPresentationStyleSelect* */ aStyles);
    [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
     [System.Security.SuppressUnmanagedCodeSecurity]
    extern static IntPtr StepVisual_PresentationStyleAssignment_Styles_3(IntPtr handle);
    /// <summary>
    /// The index is forwarded as is. Bounds checking, if any, happens in native code.
    /// </summary>
    [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
     [System.Security.SuppressUnmanagedCodeSecurity]
    extern static IntPtr StepVisual_PresentationStyleAssignment_StylesValue_4(IntPtr handle, Int32 /* Standard_Integer */ num);
    [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
     [System.Security.SuppressUnmanagedCodeSecurity]
    extern static Int32 /*Standard_Integer*/ StepVisual_PresentationStyleAssignment_NbStyles_5(IntPtr handle);
     /// <summary>
     /// Wraps an existing native pointer. PresentationStyleByContext also routes its constructors
     /// through this overload, so it must never create a native object itself.
     /// </summary>
     internal PresentationStyleAssignment(IntPtr h) : base (h) {}
    /// <summary>
    /// Zero goes to the base before the create call fills the inherited handle. A fault during
    /// creation is rethrown, so no wrapper is returned.
    /// </summary>
    public PresentationStyleAssignment () : base(IntPtr.Zero) {
      try {
	handle = StepVisual_PresentationStyleAssignment_Create_0();
      }
      catch (System.Runtime.InteropServices.SEHException e) {
	throw new OpenCascade.Exception();
      }
      catch (System.AccessViolationException e) {
	throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Forwards the style array as a pointer in one native call. Its exact relation to SetStyles is
    /// decided natively.
    /// </summary>
    public virtual void Init(HArray1OfPresentationStyleSelect aStyles)
    {
      try {
	StepVisual_PresentationStyleAssignment_Init_1(handle, (IntPtr) (OpenCascade.Handle) aStyles);
      }
      catch (System.Runtime.InteropServices.SEHException e) {
	throw new OpenCascade.Exception();
      }
      catch (System.AccessViolationException e) {
	throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Replaces the style array through its own entry point. The managed side keeps no copy of the
    /// argument.
    /// </summary>
    public virtual void SetStyles(HArray1OfPresentationStyleSelect aStyles)
    {
      try {
	StepVisual_PresentationStyleAssignment_SetStyles_2(handle, (IntPtr) (OpenCascade.Handle) aStyles);
      }
      catch (System.Runtime.InteropServices.SEHException e) {
	throw new OpenCascade.Exception();
      }
      catch (System.AccessViolationException e) {
	throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// The array wrapper comes from OpenCascade.Handle.Create, and the as cast yields null if the
    /// created wrapper has another type.
    /// </summary>
    public virtual HArray1OfPresentationStyleSelect Styles()
    {
      try {
	HArray1OfPresentationStyleSelect tmp_result = OpenCascade.Handle.Create(StepVisual_PresentationStyleAssignment_Styles_3(handle)) as HArray1OfPresentationStyleSelect;
	return tmp_result;
      }
      catch (System.Runtime.InteropServices.SEHException e) {
	throw new OpenCascade.Exception();
      }
      catch (System.AccessViolationException e) {
	throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Reads one style by index and wraps it. A wrapper of another type becomes null through the as
    /// cast.
    /// </summary>
    public virtual PresentationStyleSelect StylesValue(System.Int32 num)
    {
      try {
	PresentationStyleSelect tmp_result = OpenCascade.Handle.Create(StepVisual_PresentationStyleAssignment_StylesValue_4(handle, num)) as PresentationStyleSelect;
	return tmp_result;
      }
      catch (System.Runtime.InteropServices.SEHException e) {
	throw new OpenCascade.Exception();
      }
      catch (System.AccessViolationException e) {
	throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// The count is returned unwrapped. It bounds loops over StylesValue.
    /// </summary>
    public virtual Int32 /*Standard_Integer*/ NbStyles()
    {
      try {
	Int32 /*Standard_Integer*/ tmp_result = StepVisual_PresentationStyleAssignment_NbStyles_5(handle);
	return tmp_result;
      }
      catch (System.Runtime.InteropServices.SEHException e) {
	throw new OpenCascade.Exception();
      }
      catch (System.AccessViolationException e) {
	throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
   }

}
namespace StepVisual
{
  /// <summary>
  /// Adds a style context on top of PresentationStyleAssignment. SetStyles, Styles, StylesValue and
  /// NbStyles are inherited, so they call the base class's entry points with this object's handle,
  /// and the native side must accept that handle.
  /// </summary>
  [OpenCascade.ClassId(2705)]
  [System.Security.SuppressUnmanagedCodeSecurity]
  //  SINGLE CLASS 
    public class PresentationStyleByContext : PresentationStyleAssignment
   {
    [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
     [System.Security.SuppressUnmanagedCodeSecurity]
    extern static IntPtr StepVisual_PresentationStyleByContext_Create_0();
    /// <summary>
    /// One-argument Init entry point of this type. It is separate from the base class's Init_1 with
    /// the same argument list.
    /// </summary>
    [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
     [System.Security.SuppressUnmanagedCodeSecurity]
    extern static void StepVisual_PresentationStyleByContext_Init_1(IntPtr handle, IntPtr /* StepVisual_HArray1OfPresentationStyleSelect* */ aStyles);
    /// <summary>
    /// Two-argument Init entry point, which passes the styles and the context pointer together.
    /// </summary>
    [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
     [System.Security.SuppressUnmanagedCodeSecurity]
    extern static void StepVisual_PresentationStyleByContext_Init_2(IntPtr handle, IntPtr /* StepVisual_HArray1OfPresentationStyleSelect* */ aStyles, IntPtr /* StepVisual_StyleContextSelect* */ aStyleContext);
    [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
     [System.Security.SuppressUnmanagedCodeSecurity]
    extern static void StepVisual_PresentationStyleByContext_SetStyleContext_3(IntPtr handle, IntPtr /* StepVisual_StyleContextSelect* */ aStyleContext);
    [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
     [System.Security.SuppressUnmanagedCodeSecurity]
    extern static IntPtr StepVisual_PresentationStyleByContext_StyleContext_4(IntPtr handle);
     /// <summary>
     /// Forwards the pointer to the base's internal constructor, so wrapping an existing native
     /// object creates nothing new.
     /// </summary>
     internal PresentationStyleByContext(IntPtr h) : base (h)
    {
    }
    /// <summary>
    /// base(IntPtr.Zero) resolves to PresentationStyleAssignment's internal pointer constructor. No
    /// base native object is made, and only the by-context create call below runs.
    /// </summary>
    public PresentationStyleByContext() : base(IntPtr.Zero) {
      try {
	handle = StepVisual_PresentationStyleByContext_Create_0();
      }
      catch (System.Runtime.InteropServices.SEHException e) {
	throw new OpenCascade.Exception();
      }
      catch (System.AccessViolationException e) {
	throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// This method is declared virtual, not override, so it hides the base Init with the same
    /// signature. A call through a PresentationStyleAssignment-typed reference to this object
    /// reaches the base Init_1 entry point, not this one.
    /// </summary>
    public virtual void Init(HArray1OfPresentationStyleSelect aStyles)
    {
      try {
	StepVisual_PresentationStyleByContext_Init_1(handle, (IntPtr) (OpenCascade.Handle) aStyles);
      }
      catch (System.Runtime.InteropServices.SEHException e) {
	throw new OpenCascade.Exception();
      }
      catch (System.AccessViolationException e) {
	throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Sets the styles and the context in one native call, using a separate entry point from the
    /// one-argument overload.
    /// </summary>
    public virtual void Init(HArray1OfPresentationStyleSelect aStyles, StyleContextSelect aStyleContext)
    {
      try {
	StepVisual_PresentationStyleByContext_Init_2(handle, (IntPtr) (OpenCascade.Handle) aStyles, (IntPtr) (OpenCascade.Handle) aStyleContext);
      }
      catch (System.Runtime.InteropServices.SEHException e) {
	throw new OpenCascade.Exception();
      }
      catch (System.AccessViolationException e) {
	throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Hands only the context pointer to the native object. The styles are not passed.
    /// </summary>
    public virtual void SetStyleContext(StyleContextSelect aStyleContext)
    {
      try {
	StepVisual_PresentationStyleByContext_SetStyleContext_3(handle, (IntPtr) (OpenCascade.Handle) aStyleContext);
      }
      catch (System.Runtime.InteropServices.SEHException e) {
	throw new OpenCascade.Exception();
      }
      catch (System.AccessViolationException e) {
	throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// The returned pointer is wrapped again on every call. If the wrapper is not a
    /// StyleContextSelect, the as cast yields null.
    /// </summary>
    public virtual StyleContextSelect StyleContext()
    {
      try {
	StyleContextSelect tmp_result = OpenCascade.Handle.Create(StepVisual_PresentationStyleByContext_StyleContext_4(handle)) as StyleContextSelect;
	return tmp_result;
      }
      catch (System.Runtime.InteropServices.SEHException e) {
	throw new OpenCascade.Exception();
      }
      catch (System.AccessViolationException e) {
	throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
   }

}
namespace StepVisual
{
  //  SINGLE CLASS 
  [OpenCascade.ClassId(2698)]
  [System.Security.SuppressUnmanagedCodeSecurity]
  public class PresentationLayerUsage : OpenCascade.Handle
   {
    /// <summary>
    /// This class derives directly from OpenCascade.Handle rather than MMgt.TShared. It pairs one
    /// layer assignment with one presentation representation.
    /// </summary>
    [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
     [System.Security.SuppressUnmanagedCodeSecurity]
    extern static IntPtr StepVisual_PresentationLayerUsage_Create_0();
    /// <summary>
    /// The two pointers must refer to a layer assignment and a presentation representation, in that
    /// order. Swapping them still compiles at this level, because both are IntPtr.
    /// </summary>
    [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
     [System.Security.SuppressUnmanagedCodeSecurity]
    extern static void StepVisual_PresentationLayerUsage_Init_1(IntPtr handle, IntPtr /* StepVisual_PresentationLayerAssignment* */ aAssignment, IntPtr /* StepVisual_PresentationRepresentation* */ aPresentation);
    [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
     [System.Security.SuppressUnmanagedCodeSecurity]
    extern static void StepVisual_PresentationLayerUsage_SetAssignment_2(IntPtr handle, IntPtr /* StepVisual_PresentationLayerAssignment* */ aAssignment);
    [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
     [System.Security.SuppressUnmanagedCodeSecurity]
    extern static IntPtr StepVisual_PresentationLayerUsage_Assignment_3(IntPtr handle);
    [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
     [System.Security.SuppressUnmanagedCodeSecurity]
    extern static void StepVisual_PresentationLayerUsage_SetPresentation_4(IntPtr handle, IntPtr /* StepVisual_PresentationRepresentation* */ aPresentation);
    [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
     [System.Security.SuppressUnmanagedCodeSecurity]
    extern static IntPtr StepVisual_PresentationLayerUsage_Presentation_5(IntPtr handle);
     /// <summary>
     /// Wraps an existing native pointer and creates no native object.
     /// </summary>
     internal PresentationLayerUsage(IntPtr h) : base (h) {}
    /// <summary>
    /// Zero goes to the base, and the create call then fills the inherited handle. A native fault
    /// aborts construction through the rethrow below.
    /// </summary>
    public PresentationLayerUsage () : base(IntPtr.Zero) {
      try {
	handle = StepVisual_PresentationLayerUsage_Create_0();
      }
      catch (System.Runtime.InteropServices.SEHException e) {
	throw new OpenCascade.Exception();
      }
      catch (System.AccessViolationException e) {
	throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Passes both related objects to the native object in one call. Each wrapper is converted to
    /// its raw pointer through OpenCascade.Handle.
    /// </summary>
    public virtual void Init(PresentationLayerAssignment aAssignment, PresentationRepresentation aPresentation)
    {
      try {
	StepVisual_PresentationLayerUsage_Init_1(handle, (IntPtr) (OpenCascade.Handle) aAssignment, (IntPtr) (OpenCascade.Handle) aPresentation);
      }
      catch (System.Runtime.InteropServices.SEHException e) {
	throw new OpenCascade.Exception();
      }
      catch (System.AccessViolationException e) {
	throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Hands only the assignment pointer to the native object. The presentation is not passed.
    /// </summary>
    public virtual void SetAssignment(PresentationLayerAssignment aAssignment)
    {
      try {
	StepVisual_PresentationLayerUsage_SetAssignment_2(handle, (IntPtr) (OpenCascade.Handle) aAssignment);
      }
      catch (System.Runtime.InteropServices.SEHException e) {
	throw new OpenCascade.Exception();
      }
      catch (System.AccessViolationException e) {
	throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Wraps the returned pointer with OpenCascade.Handle.Create. The as cast gives null when the
    /// wrapper is not a PresentationLayerAssignment.
    /// </summary>
    public virtual PresentationLayerAssignment Assignment()
    {
      try {
	PresentationLayerAssignment tmp_result = OpenCascade.Handle.Create(StepVisual_PresentationLayerUsage_Assignment_3(handle)) as PresentationLayerAssignment;
	return tmp_result;
      }
      catch (System.Runtime.InteropServices.SEHException e) {
	throw new OpenCascade.Exception();
      }
      catch (System.AccessViolationException e) {
	throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Hands only the presentation pointer to the native object. The assignment is not passed.
    /// </summary>
    public virtual void SetPresentation(PresentationRepresentation aPresentation)
    {
      try {
	StepVisual_PresentationLayerUsage_SetPresentation_4(handle, (IntPtr) (OpenCascade.Handle) aPresentation);
      }
      catch (System.Runtime.InteropServices.SEHException e) {
	throw new OpenCascade.Exception();
      }
      catch (System.AccessViolationException e) {
	throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Wraps the returned pointer, and the as cast gives null if the type does not match
    /// PresentationRepresentation.
    /// </summary>
    public virtual PresentationRepresentation Presentation()
    {
      try {
	PresentationRepresentation tmp_result = OpenCascade.Handle.Create(StepVisual_PresentationLayerUsage_Presentation_5(handle)) as PresentationRepresentation;
	return tmp_result;
      }
      catch (System.Runtime.InteropServices.SEHException e) {
	throw new OpenCascade.Exception();
      }
      catch (System.AccessViolationException e) {
	throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
   }

}
namespace TColgp
{
  //  SINGLE CLASS 
  [OpenCascade.ClassId(358)]
  [System.Security.SuppressUnmanagedCodeSecurity]
  public class SequenceOfDir : TCollection.BaseSequence
   {
    /// <summary>
    /// Creates an empty native sequence. All later calls need the pointer it returns, which the
    /// constructor stores as the handle.
    /// </summary>
    [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
     [System.Security.SuppressUnmanagedCodeSecurity]
    extern static IntPtr TColgp_SequenceOfDir_Create_0();
    [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
     [System.Security.SuppressUnmanagedCodeSecurity]
    extern static void TColgp_SequenceOfDir_Clear_2(IntPtr handle);
    /// <summary>
    /// The direction is passed by ref, so the native side receives the address of the caller's
    /// gp.Dir rather than a managed copy.
    /// </summary>
    [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
     [System.Security.SuppressUnmanagedCodeSecurity]
    extern static void TColgp_SequenceOfDir_Append_4(IntPtr handle, ref gp.Dir T);
    [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
     [System.Security.SuppressUnmanagedCodeSecurity]
    extern static void TColgp_SequenceOfDir_Prepend_6(IntPtr handle, ref gp.Dir T);
    [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
     [System.Security.SuppressUnmanagedCodeSecurity]
    extern static void TColgp_SequenceOfDir_InsertBefore_8(IntPtr handle, Int32 /* Standard_Integer */ Index, ref gp.Dir T);
    [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
     [System.Security.SuppressUnmanagedCodeSecurity]
    extern static void TColgp_SequenceOfDir_InsertAfter_10(IntPtr handle, Int32 /* Standard_Integer */ Index, ref gp.Dir T);
    /// <summary>
    /// First, Last, Value and ChangeValue all return gp.Dir through the native return value, not
    /// through a pointer into the sequence.
    /// </summary>
    [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
     [System.Security.SuppressUnmanagedCodeSecurity]
    extern static gp.Dir TColgp_SequenceOfDir_First_12(IntPtr handle);
    [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
     [System.Security.SuppressUnmanagedCodeSecurity]
    extern static gp.Dir TColgp_SequenceOfDir_Last_13(IntPtr handle);
    [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
     [System.Security.SuppressUnmanagedCodeSecurity]
    extern static gp.Dir TColgp_SequenceOfDir_Value_15(IntPtr handle, Int32 /* Standard_Integer */ Index);
    /// <summary>
    /// The write path for an element: it takes the index and a ref to the new direction.
    /// </summary>
    [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
     [System.Security.SuppressUnmanagedCodeSecurity]
    extern static void TColgp_SequenceOfDir_SetValue_16(IntPtr handle, Int32 /* Standard_Integer */ Index, ref gp.Dir I);
    [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
     [System.Security.SuppressUnmanagedCodeSecurity]
    extern static gp.Dir TColgp_SequenceOfDir_ChangeValue_17(IntPtr handle, Int32 /* Standard_Integer */ Index);
    [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
     [System.Security.SuppressUnmanagedCodeSecurity]
    extern static void TColgp_SequenceOfDir_Remove_18(IntPtr handle, Int32 /* Standard_Integer */ Index);
    /// <summary>
    /// This overload removes a whole span given by two indices. The single-index Remove above
    /// removes one element.
    /// </summary>
    [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall)]
     [System.Security.SuppressUnmanagedCodeSecurity]
    extern static void TColgp_SequenceOfDir_Remove_19(IntPtr handle, Int32 /* Standard_Integer */ FromIndex, Int32 /* Standard_Integer */ ToIndex);
     /// <summary>
     /// Wraps an existing native sequence pointer without creating a new one.
     /// </summary>
     internal SequenceOfDir(IntPtr h) : base (h) {}
    /// <summary>
    /// Zero goes to the BaseSequence base, and the create call then supplies the native sequence. A
    /// native fault here is rethrown and no wrapper is returned.
    /// </summary>
    public SequenceOfDir () : base(IntPtr.Zero) {
      try {
	handle = TColgp_SequenceOfDir_Create_0();
      }
      catch (System.Runtime.InteropServices.SEHException e) {
	throw new OpenCascade.Exception();
      }
      catch (System.AccessViolationException e) {
	throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Empties the native sequence in place. The wrapper and its handle stay valid for further
    /// appends.
    /// </summary>
    public virtual void Clear()
    {
      try {
	TColgp_SequenceOfDir_Clear_2(handle);
      }
      catch (System.Runtime.InteropServices.SEHException e) {
	throw new OpenCascade.Exception();
      }
      catch (System.AccessViolationException e) {
	throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Because T is ref, the caller must pass an assignable variable. A property value or a call
    /// result must first be copied into a local, for example var d = someDir; seq.Append(ref d).
    /// </summary>
    public virtual void Append(ref gp.Dir T)
    {
      try {
	TColgp_SequenceOfDir_Append_4(handle, ref T);
      }
      catch (System.Runtime.InteropServices.SEHException e) {
	throw new OpenCascade.Exception();
      }
      catch (System.AccessViolationException e) {
	throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Prepend uses the same ref passing as Append, but through its own native entry point.
    /// </summary>
    public virtual void Prepend(ref gp.Dir T)
    {
      try {
	TColgp_SequenceOfDir_Prepend_6(handle, ref T);
      }
      catch (System.Runtime.InteropServices.SEHException e) {
	throw new OpenCascade.Exception();
      }
      catch (System.AccessViolationException e) {
	throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// The index and the direction are forwarded together. Where the new element lands, and which
    /// indices are accepted, is decided natively.
    /// </summary>
    public virtual void InsertBefore(System.Int32 Index, ref gp.Dir T)
    {
      try {
	TColgp_SequenceOfDir_InsertBefore_8(handle, Index, ref T);
      }
      catch (System.Runtime.InteropServices.SEHException e) {
	throw new OpenCascade.Exception();
      }
      catch (System.AccessViolationException e) {
	throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// InsertAfter mirrors InsertBefore through a separate entry point, with the same ref passing
    /// of the direction.
    /// </summary>
    public virtual void InsertAfter(System.Int32 Index, ref gp.Dir T)
    {
      try {
	TColgp_SequenceOfDir_InsertAfter_10(handle, Index, ref T);
      }
      catch (System.Runtime.InteropServices.SEHException e) {
	throw new OpenCascade.Exception();
      }
      catch (System.AccessViolationException e) {
	throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// The value comes back through the native return. Faults on the native side, such as reading
    /// an empty sequence, surface only as the exceptions below.
    /// </summary>
    public virtual gp.Dir First()
    {
      try {
	gp.Dir tmp_result = TColgp_SequenceOfDir_First_12(handle);
	return tmp_result;
      }
      catch (System.Runtime.InteropServices.SEHException e) {
	throw new OpenCascade.Exception();
      }
      catch (System.AccessViolationException e) {
	throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Last works like First, through its own entry point.
    /// </summary>
    public virtual gp.Dir Last()
    {
      try {
	gp.Dir tmp_result = TColgp_SequenceOfDir_Last_13(handle);
	return tmp_result;
      }
      catch (System.Runtime.InteropServices.SEHException e) {
	throw new OpenCascade.Exception();
      }
      catch (System.AccessViolationException e) {
	throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// The index is forwarded unchanged. A native fault on a bad index is rethrown as
    /// OpenCascade.Exception.
    /// </summary>
    public virtual gp.Dir Value(System.Int32 Index)
    {
      try {
	gp.Dir tmp_result = TColgp_SequenceOfDir_Value_15(handle, Index);
	return tmp_result;
      }
      catch (System.Runtime.InteropServices.SEHException e) {
	throw new OpenCascade.Exception();
      }
      catch (System.AccessViolationException e) {
	throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// SetValue is the shown way to store a direction at an index. The replacement travels by ref,
    /// like the insert calls.
    /// </summary>
    public virtual void SetValue(System.Int32 Index, ref gp.Dir I)
    {
      try {
	TColgp_SequenceOfDir_SetValue_16(handle, Index, ref I);
      }
      catch (System.Runtime.InteropServices.SEHException e) {
	throw new OpenCascade.Exception();
      }
      catch (System.AccessViolationException e) {
	throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// ChangeValue returns its result through the same kind of native return value as Value, so
    /// assigning to the returned gp.Dir is not shown writing anything back. Use SetValue to store a
    /// change.
    /// </summary>
    public virtual gp.Dir ChangeValue(System.Int32 Index)
    {
      try {
	gp.Dir tmp_result = TColgp_SequenceOfDir_ChangeValue_17(handle, Index);
	return tmp_result;
      }
      catch (System.Runtime.InteropServices.SEHException e) {
	throw new OpenCascade.Exception();
      }
      catch (System.AccessViolationException e) {
	throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Removes the element at one index, using the single-index entry point.
    /// </summary>
    public virtual void Remove(System.Int32 Index)
    {
      try {
	TColgp_SequenceOfDir_Remove_18(handle, Index);
      }
      catch (System.Runtime.InteropServices.SEHException e) {
	throw new OpenCascade.Exception();
      }
      catch (System.AccessViolationException e) {
	throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Forwards both bounds of the span to the range-remove entry point. How the two indices are
    /// ordered and checked is left to native code.
    /// </summary>
    public virtual void Remove(System.Int32 FromIndex, System.Int32 ToIndex)
    {
      try {
	TColgp_SequenceOfDir_Remove_19(handle, FromIndex, ToIndex);
      }
      catch (System.Runtime.InteropServices.SEHException e) {
	throw new OpenCascade.Exception();
      }
      catch (System.AccessViolationException e) {
	throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
   }

}
