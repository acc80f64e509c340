/*
 * Exposes a native OpenCascade copy tool to .NET by forwarding every call through P/Invoke into
 * OCasToDotNet.dll. A constructor builds the native object from a model, optionally with a library
 * or a protocol, and stores the returned pointer in the inherited handle field. Every other member
 * passes that same handle back to its own export, together with its arguments. Pointers that come
 * back are wrapped with Handle.Create and narrowed with as, so a wrapper of an unexpected type
 * arrives as null instead of throwing. Native structured exceptions and access violations are
 * rethrown as OpenCascade.Exception, so callers only need to catch one type.
 */
using System;
using System.Security;
using System.Runtime.InteropServices;
using OpenCascade;
namespace Interface{
/// <summary>
/// SuppressUnmanagedCodeSecurity on the class and on each import skips the runtime's security stack
/// walk for unmanaged code, which would otherwise run on every forwarded call.
/// </summary>
[SuppressUnmanagedCodeSecurity]
[ClassId(992)]
public class CopyTool : OpenCascade.Handle {
    /// <summary>
    /// Each import names its export explicitly and uses StdCall. Name and calling convention must
    /// both match the native library, or the first call fails with EntryPointNotFoundException or
    /// leaves the stack unbalanced.
    /// </summary>
    [DllImport("OCasToDotNet.dll", EntryPoint = "Interface_CopyTool_Create_0", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern System.IntPtr Interface_CopyTool_Create_0(System.IntPtr amodel, System.IntPtr lib);
    [DllImport("OCasToDotNet.dll", EntryPoint = "Interface_CopyTool_Create_1", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern System.IntPtr Interface_CopyTool_Create_1(System.IntPtr amodel, System.IntPtr protocol);
    [DllImport("OCasToDotNet.dll", EntryPoint = "Interface_CopyTool_Create_2", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern System.IntPtr Interface_CopyTool_Create_2(System.IntPtr amodel);
    [DllImport("OCasToDotNet.dll", EntryPoint = "Interface_CopyTool_Model_3", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern System.IntPtr Interface_CopyTool_Model_3(System.IntPtr handle);
    [DllImport("OCasToDotNet.dll", EntryPoint = "Interface_CopyTool_SetControl_4", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern void Interface_CopyTool_SetControl_4(System.IntPtr handle, System.IntPtr othermap);
    [DllImport("OCasToDotNet.dll", EntryPoint = "Interface_CopyTool_Control_5", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern System.IntPtr Interface_CopyTool_Control_5(System.IntPtr handle);
    [DllImport("OCasToDotNet.dll", EntryPoint = "Interface_CopyTool_Clear_6", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern void Interface_CopyTool_Clear_6(System.IntPtr handle);
    [DllImport("OCasToDotNet.dll", EntryPoint = "Interface_CopyTool_ClearLastFlags_13", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern void Interface_CopyTool_ClearLastFlags_13(System.IntPtr handle);
    [DllImport("OCasToDotNet.dll", EntryPoint = "Interface_CopyTool_RenewImpliedRefs_16", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern void Interface_CopyTool_RenewImpliedRefs_16(System.IntPtr handle);
    [DllImport("OCasToDotNet.dll", EntryPoint = "Interface_CopyTool_FillModel_17", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern void Interface_CopyTool_FillModel_17(System.IntPtr handle, System.IntPtr bmodel);
    /// <summary>
    /// MarshalAs(UnmanagedType.Bool) sends withreports as a 4-byte Win32 BOOL, so the native side
    /// must take an int-sized flag rather than a one-byte bool.
    /// </summary>
    [DllImport("OCasToDotNet.dll", EntryPoint = "Interface_CopyTool_CompleteResult_18", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern System.IntPtr Interface_CopyTool_CompleteResult_18(System.IntPtr handle, [MarshalAs(UnmanagedType.Bool)] bool withreports);
    [DllImport("OCasToDotNet.dll", EntryPoint = "Interface_CopyTool_RootResult_19", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern System.IntPtr Interface_CopyTool_RootResult_19(System.IntPtr handle, [MarshalAs(UnmanagedType.Bool)] bool withreports);
    [DllImport("OCasToDotNet.dll", EntryPoint = "Interface_CopyTool_Destroy_20", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern void Interface_CopyTool_Destroy_20(System.IntPtr handle);

    /// <summary>
    /// Wraps a native pointer that already exists without calling any create export. The caller
    /// decides where h comes from.
    /// </summary>
    internal CopyTool(System.IntPtr h) : base(h){}
    /// <summary>
    /// The base is given IntPtr.Zero first, and handle is assigned only after the native create
    /// returns. If the call faults, the constructor throws and no half-built wrapper reaches the
    /// caller.
    /// </summary>
    public CopyTool(InterfaceModel amodel, GeneralLib lib)
        : base(System.IntPtr.Zero) {
        try {



            // amodel and lib reach the export through their explicit IntPtr conversions.
            handle = Interface_CopyTool_Create_0((System.IntPtr)amodel, (System.IntPtr)lib);

        } catch (SEHException) {
        throw new OpenCascade.Exception();
        } catch (AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
        } }
    /// <summary>
    /// Same pattern as the library constructor, but the second argument is a protocol pointer sent
    /// to the Create_1 export.
    /// </summary>
    public CopyTool(InterfaceModel amodel, Protocol protocol)
        : base(System.IntPtr.Zero) {
        try {



            handle = Interface_CopyTool_Create_1((System.IntPtr)amodel, (System.IntPtr)protocol);

        } catch (SEHException) {
        throw new OpenCascade.Exception();
        } catch (AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
        } }
    /// <summary>
    /// Only the model pointer is sent; Create_2 receives no library or protocol.
    /// </summary>
    public CopyTool(InterfaceModel amodel)
        : base(System.IntPtr.Zero) {
        try {

            handle = Interface_CopyTool_Create_2((System.IntPtr)amodel);


        } catch (SEHException) {
        throw new OpenCascade.Exception();
        } catch (AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
        } }
    public virtual InterfaceModel Model() {
        try {


            // If the wrapper Handle.Create builds is not an InterfaceModel, as turns the result
            // into null rather than throwing.
            var ret = Handle.Create(Interface_CopyTool_Model_3(handle)) as InterfaceModel;

            return ret;
        } catch (SEHException) {
        throw new OpenCascade.Exception();
        } catch (AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
        } }
    /// <summary>
    /// othermap is passed as a native pointer; Control reads back whatever the native side then
    /// holds.
    /// </summary>
    public virtual void SetControl(CopyControl othermap) {
        try {



            Interface_CopyTool_SetControl_4(handle, (System.IntPtr)othermap);

        } catch (SEHException) {
        throw new OpenCascade.Exception();
        } catch (AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
        } }
    public virtual CopyControl Control() {
        try {


            // The returned pointer is wrapped and narrowed to CopyControl, giving null on a type
            // mismatch.
            var ret = Handle.Create(Interface_CopyTool_Control_5(handle)) as CopyControl;

            return ret;
        } catch (SEHException) {
        throw new OpenCascade.Exception();
        } catch (AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
        } }
    /// <summary>
    /// Clear, ClearLastFlags and RenewImpliedRefs only pass the handle. The class keeps no managed
    /// state besides it, so all their effect is on the native object.
    /// </summary>
    public virtual void Clear() {
        try {



            Interface_CopyTool_Clear_6(handle);

        } catch (SEHException) {
        throw new OpenCascade.Exception();
        } catch (AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
        } }
    public virtual void ClearLastFlags() {
        try {



            Interface_CopyTool_ClearLastFlags_13(handle);

        } catch (SEHException) {
        throw new OpenCascade.Exception();
        } catch (AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
        } }
    public virtual void RenewImpliedRefs() {
        try {



            Interface_CopyTool_RenewImpliedRefs_16(handle);

        } catch (SEHException) {
        throw new OpenCascade.Exception();
        } catch (AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
        } }
    /// <summary>
    /// bmodel goes in as a pointer and nothing is returned, so any result shows up in the native
    /// model bmodel refers to.
    /// </summary>
    public virtual void FillModel(InterfaceModel bmodel) {
        try {



            Interface_CopyTool_FillModel_17(handle, (System.IntPtr)bmodel);

        } catch (SEHException) {
        throw new OpenCascade.Exception();
        } catch (AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
        } }
    /// <summary>
    /// CompleteResult and RootResult have the same shape and differ only in the export they call.
    /// Each wraps the returned pointer as an EntityIterator, or yields null on a type mismatch.
    /// </summary>
    public virtual EntityIterator CompleteResult(bool withreports) {
        try {


            var ret = Handle.Create(Interface_CopyTool_CompleteResult_18(handle, withreports)) as EntityIterator;

            return ret;
        } catch (SEHException) {
        throw new OpenCascade.Exception();
        } catch (AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
        } }
    public virtual EntityIterator RootResult(bool withreports) {
        try {


            var ret = Handle.Create(Interface_CopyTool_RootResult_19(handle, withreports)) as EntityIterator;

            return ret;
        } catch (SEHException) {
        throw new OpenCascade.Exception();
        } catch (AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
        } }
    /// <summary>
    /// Passes the handle to the Destroy_20 export, using the same exception translation as the
    /// other members.
    /// </summary>
    public virtual void Destroy() {
        try {



            Interface_CopyTool_Destroy_20(handle);

        } catch (SEHException) {
        throw new OpenCascade.Exception();
        } catch (AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
        } }
}
}
