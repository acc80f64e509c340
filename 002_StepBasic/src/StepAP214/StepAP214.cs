/*
 * Each class here holds a pointer to a native object and forwards its work to StdCall entry points
 * in OCasToDotNet.dll. Each public constructor first builds its base with a zero pointer and then
 * stores the pointer returned by a native create call. The internal constructors adopt a pointer
 * that already exists. Every public method passes this.handle, plus its object arguments converted
 * to IntPtr, to a matching native function. Object results are wrapped with
 * OpenCascade.Handle.Create and an as cast. In every public constructor and method, native
 * structured exceptions and access violations are rethrown as OpenCascade.Exception.
 */
namespace StepAP214 {
  [System.Security.SuppressUnmanagedCodeSecurity]
  [OpenCascade.ClassId(1856)]
  public class RepItemGroup : StepBasic.Group {
    #region Methods

    /// <summary>
    /// The native factory takes no arguments, so the field values are supplied afterwards through
    /// Init or SetRepresentationItem.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    static extern System.IntPtr StepAP214_RepItemGroup_Create_0();

    /// <summary>
    /// Adopts a pointer that already refers to a native object instead of creating one; being
    /// internal, it lets only code in this assembly wrap raw pointers this way.
    /// </summary>
    internal RepItemGroup(System.IntPtr h) : base(h) {}

    #endregion

    #region Constructors

    /// <summary>
    /// The base is built with a zero pointer because the native object does not exist yet; the real
    /// pointer is stored in the try block, so until that assignment the instance holds zero.
    /// </summary>
    public RepItemGroup() :
        base(System.IntPtr.Zero)
    {
      try {
        this.handle = StepAP214_RepItemGroup_Create_0();
      }
      catch(System.Runtime.InteropServices.SEHException ex) {
        // A structured exception raised inside native code arrives as SEHException and is replaced
        // by an OpenCascade.Exception with no message and no inner exception.
        throw new OpenCascade.Exception();
      }
      catch(System.AccessViolationException ex) {
        // Access violations from the native side become an OpenCascade.Exception with a fixed
        // message, so callers catch one exception type for both kinds of native fault.
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    #endregion

    #region Methods

    /// <summary>
    /// The MarshalAs attribute sends the bool as a four-byte Win32 BOOL; the other arguments are
    /// raw pointers to native string objects.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    static extern void StepAP214_RepItemGroup_Init_1(System.IntPtr handle, System.IntPtr aGroup_Name, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Bool)] bool hasGroup_Description, System.IntPtr aGroup_Description, System.IntPtr aRepresentationItem_Name);
    /// <summary>
    /// Sets all fields in one native call. The description flag and the description handle are
    /// forwarded independently, and no managed check ties one to the other.
    /// </summary>
    public virtual void Init(TCollection.HAsciiString aGroup_Name, bool hasGroup_Description, TCollection.HAsciiString aGroup_Description, TCollection.HAsciiString aRepresentationItem_Name) {
      try {
        // Each HAsciiString becomes an IntPtr through its explicit conversion operator, so the
        // native side receives pointers rather than managed objects.
        StepAP214_RepItemGroup_Init_1(this.handle, (System.IntPtr)(aGroup_Name), hasGroup_Description, (System.IntPtr)(aGroup_Description), (System.IntPtr)(aRepresentationItem_Name));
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
    static extern System.IntPtr StepAP214_RepItemGroup_RepresentationItem_2(System.IntPtr handle);
    /// <summary>
    /// Wraps the pointer returned by the native getter; the as cast yields null if the created
    /// wrapper is not a StepRepr.RepresentationItem, so callers should be ready for null.
    /// </summary>
    public virtual StepRepr.RepresentationItem RepresentationItem() {
      try {
        StepRepr.RepresentationItem retValue = OpenCascade.Handle.Create(StepAP214_RepItemGroup_RepresentationItem_2(this.handle)) as StepRepr.RepresentationItem;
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
    static extern void StepAP214_RepItemGroup_SetRepresentationItem_3(System.IntPtr handle, System.IntPtr RepresentationItem);
    /// <summary>
    /// Only the argument's native pointer is handed over; this instance keeps no managed reference
    /// to the item it was given.
    /// </summary>
    public virtual void SetRepresentationItem(StepRepr.RepresentationItem RepresentationItem) {
      try {
        StepAP214_RepItemGroup_SetRepresentationItem_3(this.handle, (System.IntPtr)RepresentationItem);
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
  /// Used for the different AP214.
  /// </summary>
  [System.Security.SuppressUnmanagedCodeSecurity]
  [OpenCascade.ClassId(1855)]
  public class Protocol : StepData.Protocol {
    #region Methods

    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    static extern System.IntPtr StepAP214_Protocol_Create_0();

    internal Protocol(System.IntPtr h) : base(h) {}

    #endregion

    #region Constructors

    /// <summary>
    /// Each instance built here makes its own native create call.
    /// </summary>
    public Protocol() :
        base(System.IntPtr.Zero)
    {
      try {
        this.handle = StepAP214_Protocol_Create_0();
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
    static extern System.Int32 StepAP214_Protocol_TypeNumber_1(System.IntPtr handle, System.IntPtr atype);
    /// <summary>
    /// Specific Protocol from AP214CD AP214DIS
    /// </summary>
    public virtual System.Int32 TypeNumber(Standard.Type atype) {
      try {
        // The Standard.Type wrapper is reduced to its native pointer, and the number comes back as
        // a plain 32-bit integer with no managed lookup or caching.
        System.Int32 retValue = StepAP214_Protocol_TypeNumber_1(this.handle, (System.IntPtr)(atype));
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
    /// The string return uses default interop marshaling: the runtime copies the returned native
    /// character buffer into a managed string and then frees that buffer with CoTaskMemFree, so the
    /// native side must return memory allocated that way.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    static extern System.String StepAP214_Protocol_SchemaName_2(System.IntPtr handle);
    public virtual System.String SchemaName() {
      try {
        System.String retValue = StepAP214_Protocol_SchemaName_2(this.handle);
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
    static extern System.Int32 StepAP214_Protocol_NbResources_3(System.IntPtr handle);
    /// <summary>
    /// The count is not cached, so each call crosses into native code again.
    /// </summary>
    public virtual System.Int32 NbResources() {
      try {
        System.Int32 retValue = StepAP214_Protocol_NbResources_3(this.handle);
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
    static extern System.IntPtr StepAP214_Protocol_Resource_4(System.IntPtr handle, System.Int32 num);
    /// <summary>
    /// num is forwarded without a managed range check against NbResources, and any structured fault
    /// the native call raises for it arrives as OpenCascade.Exception. The as cast gives null when
    /// the wrapper is not an Interface.Protocol.
    /// </summary>
    public virtual Interface.Protocol Resource(System.Int32 num) {
      try {
        Interface.Protocol retValue = OpenCascade.Handle.Create(StepAP214_Protocol_Resource_4(this.handle, num)) as Interface.Protocol;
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
  /// Added for the different AP214.
  /// </summary>
  [System.Security.SuppressUnmanagedCodeSecurity]
  [OpenCascade.ClassId(1850)]
  public class ExternallyDefinedGeneralProperty : StepBasic.GeneralProperty {
    #region Methods

    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    static extern System.IntPtr StepAP214_ExternallyDefinedGeneralProperty_Create_0();

    internal ExternallyDefinedGeneralProperty(System.IntPtr h) : base(h) {}

    #endregion

    #region Constructors

    public ExternallyDefinedGeneralProperty() :
        base(System.IntPtr.Zero)
    {
      try {
        this.handle = StepAP214_ExternallyDefinedGeneralProperty_Create_0();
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

    /// <summary>
    /// Six object arguments travel as raw pointers and the flag as a four-byte BOOL. This order has
    /// to match the native export exactly, because P/Invoke binds the arguments by position.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    static extern void StepAP214_ExternallyDefinedGeneralProperty_Init_1(System.IntPtr handle, System.IntPtr aGeneralProperty_Id, System.IntPtr aGeneralProperty_Name, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Bool)] bool hasGeneralProperty_Description, System.IntPtr aGeneralProperty_Description, System.IntPtr aExternallyDefinedItem_ItemId, System.IntPtr aExternallyDefinedItem_Source);
    /// <summary>
    /// Initialises the inherited property fields and the externally defined item together. The item
    /// is given as its two parts, an item id and a source, rather than as a ready
    /// ExternallyDefinedItem object.
    /// </summary>
    public virtual void Init(TCollection.HAsciiString aGeneralProperty_Id, TCollection.HAsciiString aGeneralProperty_Name, bool hasGeneralProperty_Description, TCollection.HAsciiString aGeneralProperty_Description, StepBasic.SourceItem aExternallyDefinedItem_ItemId, StepBasic.ExternalSource aExternallyDefinedItem_Source) {
      try {
        StepAP214_ExternallyDefinedGeneralProperty_Init_1(this.handle, (System.IntPtr)(aGeneralProperty_Id), (System.IntPtr)(aGeneralProperty_Name), hasGeneralProperty_Description, (System.IntPtr)(aGeneralProperty_Description), (System.IntPtr)(aExternallyDefinedItem_ItemId), (System.IntPtr)(aExternallyDefinedItem_Source));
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
    static extern System.IntPtr StepAP214_ExternallyDefinedGeneralProperty_ExternallyDefinedItem_2(System.IntPtr handle);
    public virtual StepBasic.ExternallyDefinedItem ExternallyDefinedItem() {
      try {
        // Each call wraps the returned pointer anew; a wrapper of any other type becomes null
        // through the as cast.
        StepBasic.ExternallyDefinedItem retValue = OpenCascade.Handle.Create(StepAP214_ExternallyDefinedGeneralProperty_ExternallyDefinedItem_2(this.handle)) as StepBasic.ExternallyDefinedItem;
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
    static extern void StepAP214_ExternallyDefinedGeneralProperty_SetExternallyDefinedItem_3(System.IntPtr handle, System.IntPtr ExternallyDefinedItem);
    /// <summary>
    /// Replaces the stored item in one call; unlike Init, it takes a whole ExternallyDefinedItem
    /// rather than its id and source.
    /// </summary>
    public virtual void SetExternallyDefinedItem(StepBasic.ExternallyDefinedItem ExternallyDefinedItem) {
      try {
        StepAP214_ExternallyDefinedGeneralProperty_SetExternallyDefinedItem_3(this.handle, (System.IntPtr)ExternallyDefinedItem);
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
