/*
 * Wraps a native OpenCascade file parameter so .NET code can set and read it through P/Invoke
 * calls into OCasToDotNet.dll. A constructor creates the native object and stores its pointer in
 * the inherited handle. Init writes a value together with a ParamType, and CValue and ParamType
 * read them back. SetEntityNumber and EntityNumber form a second write/read pair. ParamList stores
 * and returns instances of this class.
 */
using System;
using System.Security;
using System.Runtime.InteropServices;
using OpenCascade;
using TCollection;
namespace Interface{
/// <summary>
/// SuppressUnmanagedCodeSecurity here and on each import removes the per-call unmanaged-code
/// security stack walk.
/// </summary>
[SuppressUnmanagedCodeSecurity]
[ClassId(996)]
public class FileParameter : OpenCascade.Handle {
    /// <summary>
    /// Every import uses StdCall and an explicit entry name, and both must match the exports of
    /// OCasToDotNet.dll.
    /// </summary>
    [DllImport("OCasToDotNet.dll", EntryPoint = "Interface_FileParameter_Create_0", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern System.IntPtr Interface_FileParameter_Create_0();
    [DllImport("OCasToDotNet.dll", EntryPoint = "Interface_FileParameter_Init_1", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern void Interface_FileParameter_Init_1(System.IntPtr handle, System.IntPtr val, [MarshalAs(UnmanagedType.I4)] ParamType typ);
    [DllImport("OCasToDotNet.dll", EntryPoint = "Interface_FileParameter_Init_2", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern void Interface_FileParameter_Init_2(System.IntPtr handle, [MarshalAs (UnmanagedType.LPStr)] string val, [MarshalAs(UnmanagedType.I4)] ParamType typ);
    [DllImport("OCasToDotNet.dll", EntryPoint = "Interface_FileParameter_CValue_3", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern string Interface_FileParameter_CValue_3(System.IntPtr handle);
    [DllImport("OCasToDotNet.dll", EntryPoint = "Interface_FileParameter_ParamType_4", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern ParamType Interface_FileParameter_ParamType_4(System.IntPtr handle);
    [DllImport("OCasToDotNet.dll", EntryPoint = "Interface_FileParameter_SetEntityNumber_5", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern void Interface_FileParameter_SetEntityNumber_5(System.IntPtr handle, int num);
    [DllImport("OCasToDotNet.dll", EntryPoint = "Interface_FileParameter_EntityNumber_6", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern int Interface_FileParameter_EntityNumber_6(System.IntPtr handle);
    [DllImport("OCasToDotNet.dll", EntryPoint = "Interface_FileParameter_Clear_7", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern void Interface_FileParameter_Clear_7(System.IntPtr handle);
    [DllImport("OCasToDotNet.dll", EntryPoint = "Interface_FileParameter_Destroy_8", CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    private static extern void Interface_FileParameter_Destroy_8(System.IntPtr handle);

    /// <summary>
    /// Wraps an existing native pointer without calling the create export.
    /// </summary>
    internal FileParameter(System.IntPtr h) : base(h){}
    /// <summary>
    /// handle stays IntPtr.Zero until Create_0 returns. A native fault surfaces as
    /// OpenCascade.Exception and the constructor does not complete.
    /// </summary>
    public FileParameter()
        : base(System.IntPtr.Zero) {
        try {

            handle = Interface_FileParameter_Create_0();


        } catch (SEHException) {
        throw new OpenCascade.Exception();
        } catch (AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
        } }
    /// <summary>
    /// This overload passes a native string object through its IntPtr conversion. The string
    /// overload below lets the marshaler pass the text instead. The two call different exports.
    /// </summary>
    public virtual void Init(AsciiString val, ParamType typ) {
        try {



            Interface_FileParameter_Init_1(handle, (System.IntPtr)val, typ);

        } catch (SEHException) {
        throw new OpenCascade.Exception();
        } catch (AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
        } }
    /// <summary>
    /// val is copied to ANSI by the marshaler before the call, so no native string object is
    /// involved.
    /// </summary>
    public virtual void Init(string val, ParamType typ) {
        try {



            Interface_FileParameter_Init_2(handle, val, typ);

        } catch (SEHException) {
        throw new OpenCascade.Exception();
        } catch (AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
        } }
    /// <summary>
    /// Returns a managed copy of the text, so later changes to the native parameter do not alter a
    /// string already returned.
    /// </summary>
    public virtual string CValue() {
        try {


            var ret = Interface_FileParameter_CValue_3(handle);

            return ret;
        } catch (SEHException) {
        throw new OpenCascade.Exception();
        } catch (AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
        } }
    /// <summary>
    /// The method shares its name with the enum it returns. Where only a type can appear, C# lookup
    /// ignores methods, so ParamType still names the enum there.
    /// </summary>
    public virtual ParamType ParamType() {
        try {


            var ret = Interface_FileParameter_ParamType_4(handle);

            return ret;
        } catch (SEHException) {
        throw new OpenCascade.Exception();
        } catch (AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
        } }
    /// <summary>
    /// num goes to the export unchecked, so zero, negative values and int.MaxValue all reach the
    /// native side unchanged.
    /// </summary>
    public virtual void SetEntityNumber(int num) {
        try {



            Interface_FileParameter_SetEntityNumber_5(handle, num);

        } catch (SEHException) {
        throw new OpenCascade.Exception();
        } catch (AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
        } }
    /// <summary>
    /// Reads back the number held by the native object, normally the one last given to
    /// SetEntityNumber.
    /// </summary>
    public virtual int EntityNumber() {
        try {


            var ret = Interface_FileParameter_EntityNumber_6(handle);

            return ret;
        } catch (SEHException) {
        throw new OpenCascade.Exception();
        } catch (AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
        } }
    /// <summary>
    /// Forwards only the handle; all effects are on the native parameter.
    /// </summary>
    public virtual void Clear() {
        try {



            Interface_FileParameter_Clear_7(handle);

        } catch (SEHException) {
        throw new OpenCascade.Exception();
        } catch (AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
        } }
    /// <summary>
    /// Passes the handle to the Destroy_8 export under the same exception translation as the rest.
    /// </summary>
    public virtual void Destroy() {
        try {



            Interface_FileParameter_Destroy_8(handle);

        } catch (SEHException) {
        throw new OpenCascade.Exception();
        } catch (AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
        } }
}
}
