/*
 * Wraps a native OpenCascade list of FileParameter objects that is reached by integer index,
 * forwarding each call through P/Invoke into OCasToDotNet.dll. The constructor creates the list
 * from theIncrement and stores its pointer in the handle inherited via MMgt.TShared. Length, Lower
 * and Upper report size and bounds, SetValue stores a parameter at an index, and Value and
 * ChangeValue return the one held there. Native faults come back as OpenCascade.Exception.
 */
using System;
using System.Security;
using System.Runtime.InteropServices;
using OpenCascade;
namespace Interface{
/// <summary>
/// The class inherits from MMgt.TShared, so it reaches OpenCascade.Handle through that type rather
/// than directly.
/// </summary>
[ClassId(1011)]
[SuppressUnmanagedCodeSecurity]
public class ParamList : MMgt.TShared {

    /// <summary>
    /// theIncrement is forwarded as it stands; no managed check limits its value.
    /// </summary>
    [DllImport("OCasToDotNet.dll", EntryPoint = "Interface_ParamList_Create_0", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern System.IntPtr Interface_ParamList_Create_0(int theIncrement);
    [DllImport("OCasToDotNet.dll", EntryPoint = "Interface_ParamList_Length_1", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern int Interface_ParamList_Length_1(System.IntPtr handle);
    [DllImport("OCasToDotNet.dll", EntryPoint = "Interface_ParamList_Lower_2", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern int Interface_ParamList_Lower_2(System.IntPtr handle);
    [DllImport("OCasToDotNet.dll", EntryPoint = "Interface_ParamList_Upper_3", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern int Interface_ParamList_Upper_3(System.IntPtr handle);
    [DllImport("OCasToDotNet.dll", EntryPoint = "Interface_ParamList_SetValue_4", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern void Interface_ParamList_SetValue_4(System.IntPtr handle, int Index, System.IntPtr Value);
    [DllImport("OCasToDotNet.dll", EntryPoint = "Interface_ParamList_Value_5", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern System.IntPtr Interface_ParamList_Value_5(System.IntPtr handle, int Index);
    [DllImport("OCasToDotNet.dll", EntryPoint = "Interface_ParamList_ChangeValue_6", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern System.IntPtr Interface_ParamList_ChangeValue_6(System.IntPtr handle, int Index);
    [DllImport("OCasToDotNet.dll", EntryPoint = "Interface_ParamList_Clear_7", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern void Interface_ParamList_Clear_7(System.IntPtr handle);

    /// <summary>
    /// Wraps a list pointer that already exists without creating a new native list.
    /// </summary>
    internal ParamList(System.IntPtr h) : base(h){}
    /// <summary>
    /// The base starts at IntPtr.Zero and handle is set only once Create_0 returns.
    /// </summary>
    public ParamList(int theIncrement)
        : base(System.IntPtr.Zero) {
        try {

            handle = Interface_ParamList_Create_0(theIncrement);


        } catch (SEHException) {
        throw new OpenCascade.Exception();
        } catch (AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
        } }
    /// <summary>
    /// Length, Lower and Upper each query the native list on every call; nothing is cached on the
    /// managed side.
    /// </summary>
    public virtual int Length() {
        try {


            var ret = Interface_ParamList_Length_1(handle);

            return ret;
        } catch (SEHException) {
        throw new OpenCascade.Exception();
        } catch (AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
        } }
    /// <summary>
    /// Loops over the list should take their bounds from Lower and Upper instead of assuming a
    /// start of 0 or 1.
    /// </summary>
    public virtual int Lower() {
        try {


            var ret = Interface_ParamList_Lower_2(handle);

            return ret;
        } catch (SEHException) {
        throw new OpenCascade.Exception();
        } catch (AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
        } }
    public virtual int Upper() {
        try {


            var ret = Interface_ParamList_Upper_3(handle);

            return ret;
        } catch (SEHException) {
        throw new OpenCascade.Exception();
        } catch (AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
        } }
    /// <summary>
    /// Index is not checked here, so any bounds check happens in native code. A native fault there
    /// reaches the caller as OpenCascade.Exception.
    /// </summary>
    public virtual void SetValue(int Index, FileParameter Value) {
        try {



            Interface_ParamList_SetValue_4(handle, Index, (System.IntPtr)Value);

        } catch (SEHException) {
        throw new OpenCascade.Exception();
        } catch (AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
        } }
    /// <summary>
    /// The returned pointer goes through Handle.Create and as, so a wrapper that is not a
    /// FileParameter comes back as null.
    /// </summary>
    public virtual FileParameter Value(int Index) {
        try {


            var ret = Handle.Create(Interface_ParamList_Value_5(handle, Index)) as FileParameter;

            return ret;
        } catch (SEHException) {
        throw new OpenCascade.Exception();
        } catch (AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
        } }
    /// <summary>
    /// Same marshaling as Value but through the ChangeValue_6 export. The returned wrapper refers
    /// to the native parameter at Index.
    /// </summary>
    public virtual FileParameter ChangeValue(int Index) {
        try {


            var ret = Handle.Create(Interface_ParamList_ChangeValue_6(handle, Index)) as FileParameter;

            return ret;
        } catch (SEHException) {
        throw new OpenCascade.Exception();
        } catch (AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
        } }
    /// <summary>
    /// Forwards only the handle; the list's contents change on the native side alone.
    /// </summary>
    public virtual void Clear() {
        try {



            Interface_ParamList_Clear_7(handle);

        } catch (SEHException) {
        throw new OpenCascade.Exception();
        } catch (AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
        } }
}
}
