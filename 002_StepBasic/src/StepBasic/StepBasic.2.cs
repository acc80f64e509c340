/*
 * Three classes each hold a pointer to a native object: one stores an assigned identifier and a
 * role, one a bounded array of Approval values, and one a name, a purpose and a kind. Each public
 * constructor starts from a zero pointer and then stores the result of a native create call; for
 * the array, that call receives the two bounds. Getters pass the stored handle to a native
 * accessor and wrap the returned pointer with OpenCascade.Handle.Create and an as cast. Init and
 * the setters forward their arguments as IntPtr. Every public constructor and method rethrows
 * native structured exceptions and access violations as OpenCascade.Exception.
 */
namespace StepBasic {
  [System.Security.SuppressUnmanagedCodeSecurity]
  [OpenCascade.ClassId(1944)]
  public class IdentificationAssignment : MMgt.TShared {
    #region Methods

    /// <summary>
    /// Creates the native object without field values; Init or the two setters fill AssignedId and
    /// Role afterwards.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    static extern System.IntPtr StepBasic_IdentificationAssignment_Create_0();

    /// <summary>
    /// Wraps an existing native pointer without a create call, so two instances built from the same
    /// pointer refer to one native object.
    /// </summary>
    internal IdentificationAssignment(System.IntPtr h) : base(h) {}

    #endregion

    #region Constructors

    /// <summary>
    /// The base starts at IntPtr.Zero and then receives the pointer from the native factory. If the
    /// factory faults, the constructor throws and the caller gets no instance.
    /// </summary>
    public IdentificationAssignment() :
        base(System.IntPtr.Zero)
    {
      try {
        this.handle = StepBasic_IdentificationAssignment_Create_0();
      }
      catch(System.Runtime.InteropServices.SEHException ex) {
        throw new OpenCascade.Exception();
      }
      catch(System.AccessViolationException ex) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    #endregion

    #region Methods

    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    static extern void StepBasic_IdentificationAssignment_Init_1(System.IntPtr handle, System.IntPtr aAssignedId, System.IntPtr aRole);
    /// <summary>
    /// Creation of a IdentificationAssignment from StepBasic and
    /// initialisation of its fields.
    /// </summary>
    public virtual void Init(TCollection.HAsciiString aAssignedId, IdentificationRole aRole) {
      try {
        // Both arguments are converted to native pointers first, so Init sets the two fields in a
        // single native call rather than through the separate setters.
        StepBasic_IdentificationAssignment_Init_1(this.handle, (System.IntPtr)(aAssignedId), (System.IntPtr)(aRole));
      }
      catch(System.Runtime.InteropServices.SEHException ex) {
        throw new OpenCascade.Exception();
      }
      catch(System.AccessViolationException ex) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    static extern System.IntPtr StepBasic_IdentificationAssignment_AssignedId_2(System.IntPtr handle);
    /// <summary>
    /// Returns field AssignedId
    /// </summary>
    public virtual TCollection.HAsciiString AssignedId() {
      try {
        // Each call asks Handle.Create for a wrapper of the returned pointer; the as cast turns a
        // wrapper of any other type into null.
        TCollection.HAsciiString retValue = OpenCascade.Handle.Create(StepBasic_IdentificationAssignment_AssignedId_2(this.handle)) as TCollection.HAsciiString;
        return retValue;
      }
      catch(System.Runtime.InteropServices.SEHException ex) {
        throw new OpenCascade.Exception();
      }
      catch(System.AccessViolationException ex) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    static extern void StepBasic_IdentificationAssignment_SetAssignedId_3(System.IntPtr handle, System.IntPtr AssignedId);
    /// <summary>
    /// Sets field AssignedId
    /// </summary>
    public virtual void SetAssignedId(TCollection.HAsciiString AssignedId) {
      try {
        // Only the native pointer of AssignedId crosses the boundary; no managed reference to the
        // argument is kept here.
        StepBasic_IdentificationAssignment_SetAssignedId_3(this.handle, (System.IntPtr)AssignedId);
      }
      catch(System.Runtime.InteropServices.SEHException ex) {
        throw new OpenCascade.Exception();
      }
      catch(System.AccessViolationException ex) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    static extern System.IntPtr StepBasic_IdentificationAssignment_Role_4(System.IntPtr handle);
    /// <summary>
    /// Returns field Role
    /// </summary>
    public virtual IdentificationRole Role() {
      try {
        // Follows the same path as AssignedId: the returned pointer is wrapped and cast, giving
        // null when the wrapper is not an IdentificationRole.
        IdentificationRole retValue = OpenCascade.Handle.Create(StepBasic_IdentificationAssignment_Role_4(this.handle)) as IdentificationRole;
        return retValue;
      }
      catch(System.Runtime.InteropServices.SEHException ex) {
        throw new OpenCascade.Exception();
      }
      catch(System.AccessViolationException ex) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    static extern void StepBasic_IdentificationAssignment_SetRole_5(System.IntPtr handle, System.IntPtr Role);
    /// <summary>
    /// Sets field Role
    /// </summary>
    public virtual void SetRole(IdentificationRole Role) {
      try {
        // Role reaches native code through its explicit IntPtr conversion, and the native call
        // does the storing.
        StepBasic_IdentificationAssignment_SetRole_5(this.handle, (System.IntPtr)Role);
      }
      catch(System.Runtime.InteropServices.SEHException ex) {
        throw new OpenCascade.Exception();
      }
      catch(System.AccessViolationException ex) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    #endregion
  }

  /// <summary>
  /// Derives directly from OpenCascade.Handle rather than from MMgt.TShared like the other classes
  /// here. Its only public constructor requires both bounds.
  /// </summary>
  [System.Security.SuppressUnmanagedCodeSecurity]
  [OpenCascade.ClassId(1861)]
  public class HArray1OfApproval : OpenCascade.Handle {
    #region Methods

    /// <summary>
    /// The native factory receives the lower and upper bounds as plain 32-bit integers.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    static extern System.IntPtr StepBasic_HArray1OfApproval_Create_0(System.Int32 Low, System.Int32 Up);

    internal HArray1OfApproval(System.IntPtr h) : base(h) {}

    #endregion

    #region Constructors

    /// <summary>
    /// Low and Up reach the native create call unchanged, and their order is not checked on the
    /// managed side. A structured fault or access violation raised natively comes back as
    /// OpenCascade.Exception.
    /// </summary>
    public HArray1OfApproval(System.Int32 Low, System.Int32 Up) :
        base(System.IntPtr.Zero)
    {
      try {
        this.handle = StepBasic_HArray1OfApproval_Create_0(Low, Up);
      }
      catch(System.Runtime.InteropServices.SEHException ex) {
        throw new OpenCascade.Exception();
      }
      catch(System.AccessViolationException ex) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    #endregion

    #region Methods

    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    static extern System.Int32 StepBasic_HArray1OfApproval_Length_3(System.IntPtr handle);
    /// <summary>
    /// Returns the number of value in <self>.
    /// </summary>
    public virtual System.Int32 Length() {
      // Length, Lower and Upper each query native code separately. None of them is computed from
      // the others here, so a caller who needs all three makes three native calls.
      try {
        System.Int32 retValue = StepBasic_HArray1OfApproval_Length_3(this.handle);
        return retValue;
      }
      catch(System.Runtime.InteropServices.SEHException ex) {
        throw new OpenCascade.Exception();
      }
      catch(System.AccessViolationException ex) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    static extern System.Int32 StepBasic_HArray1OfApproval_Lower_4(System.IntPtr handle);
    /// <summary>
    /// Returns the Lower of the array.
    /// </summary>
    public virtual System.Int32 Lower() {
      try {
        System.Int32 retValue = StepBasic_HArray1OfApproval_Lower_4(this.handle);
        return retValue;
      }
      catch(System.Runtime.InteropServices.SEHException ex) {
        throw new OpenCascade.Exception();
      }
      catch(System.AccessViolationException ex) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    static extern System.Int32 StepBasic_HArray1OfApproval_Upper_5(System.IntPtr handle);
    /// <summary>
    /// Returns the Upper of the array.
    /// </summary>
    public virtual System.Int32 Upper() {
      try {
        System.Int32 retValue = StepBasic_HArray1OfApproval_Upper_5(this.handle);
        return retValue;
      }
      catch(System.Runtime.InteropServices.SEHException ex) {
        throw new OpenCascade.Exception();
      }
      catch(System.AccessViolationException ex) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// Array1 and ChangeArray1 differ only in the native entry point they call. Both wrap the
    /// returned pointer the same way, so the managed code itself makes no distinction between
    /// reading and changing access.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    static extern System.IntPtr StepBasic_HArray1OfApproval_Array1_9(System.IntPtr handle);
    /// <summary>
    /// Returns access to Array1 field
    /// </summary>
    public virtual StepBasic.Array1OfApproval Array1() {
      try {
        // If Handle.Create produces something other than an Array1OfApproval, the as cast yields
        // null.
        StepBasic.Array1OfApproval retValue = OpenCascade.Handle.Create(StepBasic_HArray1OfApproval_Array1_9(this.handle)) as StepBasic.Array1OfApproval;
        return retValue;
      }
      catch(System.Runtime.InteropServices.SEHException ex) {
        throw new OpenCascade.Exception();
      }
      catch(System.AccessViolationException ex) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    static extern System.IntPtr StepBasic_HArray1OfApproval_ChangeArray1_10(System.IntPtr handle);
    /// <summary>
    /// Returns access to Array1 field
    /// </summary>
    public virtual StepBasic.Array1OfApproval ChangeArray1() {
      try {
        // Each call produces a fresh wrapper from the returned pointer, as Array1 does.
        StepBasic.Array1OfApproval retValue = OpenCascade.Handle.Create(StepBasic_HArray1OfApproval_ChangeArray1_10(this.handle)) as StepBasic.Array1OfApproval;
        return retValue;
      }
      catch(System.Runtime.InteropServices.SEHException ex) {
        throw new OpenCascade.Exception();
      }
      catch(System.AccessViolationException ex) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    #endregion
  }

  /// <summary>
  /// classe Contract
  /// </summary>
  [System.Security.SuppressUnmanagedCodeSecurity]
  [OpenCascade.ClassId(1900)]
  public class Contract : MMgt.TShared {
    #region Methods

    /// <summary>
    /// Native factory for a contract without field values; Name, Purpose and Kind are supplied
    /// later through Init or the setters.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    static extern System.IntPtr StepBasic_Contract_Create_0();

    /// <summary>
    /// Used to wrap a native contract pointer that already exists, without a create call.
    /// </summary>
    internal Contract(System.IntPtr h) : base(h) {}

    #endregion

    #region Constructors

    public Contract() :
        base(System.IntPtr.Zero)
    {
      try {
        // The pointer is stored only if the native factory returns normally; otherwise the catch
        // blocks below convert the fault and the object is not handed to the caller.
        this.handle = StepBasic_Contract_Create_0();
      }
      catch(System.Runtime.InteropServices.SEHException ex) {
        throw new OpenCascade.Exception();
      }
      catch(System.AccessViolationException ex) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    #endregion

    #region Methods

    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    static extern void StepBasic_Contract_Init_1(System.IntPtr handle, System.IntPtr aName, System.IntPtr aPurpose, System.IntPtr aKind);
    /// <summary>
    /// Returns a Contract
    /// </summary>
    public virtual void Init(TCollection.HAsciiString aName, TCollection.HAsciiString aPurpose, ContractType aKind) {
      try {
        // The three arguments are passed as native pointers in the order name, purpose, kind. That
        // order must match the native export's parameter list, because P/Invoke binds by position.
        StepBasic_Contract_Init_1(this.handle, (System.IntPtr)(aName), (System.IntPtr)(aPurpose), (System.IntPtr)(aKind));
      }
      catch(System.Runtime.InteropServices.SEHException ex) {
        throw new OpenCascade.Exception();
      }
      catch(System.AccessViolationException ex) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    static extern System.IntPtr StepBasic_Contract_Name_2(System.IntPtr handle);
    /// <summary>
    /// Returns field Name
    /// </summary>
    public virtual TCollection.HAsciiString Name() {
      try {
        // Returns the stored name in a new wrapper; a null result means Handle.Create gave no
        // HAsciiString for the pointer.
        TCollection.HAsciiString retValue = OpenCascade.Handle.Create(StepBasic_Contract_Name_2(this.handle)) as TCollection.HAsciiString;
        return retValue;
      }
      catch(System.Runtime.InteropServices.SEHException ex) {
        throw new OpenCascade.Exception();
      }
      catch(System.AccessViolationException ex) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    static extern void StepBasic_Contract_SetName_3(System.IntPtr handle, System.IntPtr Name);
    /// <summary>
    /// Sets field Name
    /// </summary>
    public virtual void SetName(TCollection.HAsciiString Name) {
      try {
        // Replaces the name by handing over the argument's native pointer; the managed argument
        // itself is not stored here.
        StepBasic_Contract_SetName_3(this.handle, (System.IntPtr)Name);
      }
      catch(System.Runtime.InteropServices.SEHException ex) {
        throw new OpenCascade.Exception();
      }
      catch(System.AccessViolationException ex) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    static extern System.IntPtr StepBasic_Contract_Purpose_4(System.IntPtr handle);
    /// <summary>
    /// Returns field Purpose
    /// </summary>
    public virtual TCollection.HAsciiString Purpose() {
      try {
        // Read the same way as Name, through its own native accessor, and likewise null when the
        // wrapper is not an HAsciiString.
        TCollection.HAsciiString retValue = OpenCascade.Handle.Create(StepBasic_Contract_Purpose_4(this.handle)) as TCollection.HAsciiString;
        return retValue;
      }
      catch(System.Runtime.InteropServices.SEHException ex) {
        throw new OpenCascade.Exception();
      }
      catch(System.AccessViolationException ex) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    static extern void StepBasic_Contract_SetPurpose_5(System.IntPtr handle, System.IntPtr Purpose);
    /// <summary>
    /// Sets field Purpose
    /// </summary>
    public virtual void SetPurpose(TCollection.HAsciiString Purpose) {
      try {
        // Purpose is stored natively from the argument's pointer, independently of Name and Kind.
        StepBasic_Contract_SetPurpose_5(this.handle, (System.IntPtr)Purpose);
      }
      catch(System.Runtime.InteropServices.SEHException ex) {
        throw new OpenCascade.Exception();
      }
      catch(System.AccessViolationException ex) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    static extern System.IntPtr StepBasic_Contract_Kind_6(System.IntPtr handle);
    /// <summary>
    /// Returns field Kind
    /// </summary>
    public virtual ContractType Kind() {
      try {
        // Kind comes back as a ContractType wrapper, or as null if the wrapper produced has
        // another type.
        ContractType retValue = OpenCascade.Handle.Create(StepBasic_Contract_Kind_6(this.handle)) as ContractType;
        return retValue;
      }
      catch(System.Runtime.InteropServices.SEHException ex) {
        throw new OpenCascade.Exception();
      }
      catch(System.AccessViolationException ex) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    static extern void StepBasic_Contract_SetKind_7(System.IntPtr handle, System.IntPtr Kind);
    /// <summary>
    /// Sets field Kind
    /// </summary>
    public virtual void SetKind(ContractType Kind) {
      try {
        // Kind is converted to IntPtr and stored natively; no managed copy of the ContractType is
        // kept.
        StepBasic_Contract_SetKind_7(this.handle, (System.IntPtr)Kind);
      }
      catch(System.Runtime.InteropServices.SEHException ex) {
        throw new OpenCascade.Exception();
      }
      catch(System.AccessViolationException ex) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    #endregion
  }
}
