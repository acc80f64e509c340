/*
 * Wraps a native geometry object reached through an opaque pointer, and forwards each
 * transformation request across P/Invoke to an exported function of OCasToDotNet.dll. Every public
 * method follows one pattern: it calls the matching native entry with the inherited handle plus
 * the caller's arguments, then turns native crashes that surface as SEHException or
 * AccessViolationException into OpenCascade.Exception. The methods that return void act on the
 * object behind handle itself. The past-tense methods and Copy instead receive a pointer from
 * native code and wrap it through Handle.Create before returning it. Nothing here checks that
 * handle is valid before a call.
 */
namespace Geom {
    using System.Runtime.InteropServices;
    using OpenCascade;

    /// <summary>
    /// The attribute turns off the runtime's security stack walk for calls into unmanaged code from
    /// this class, and each extern below repeats it.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    [OpenCascade.ClassId(30)]
    public class Geometry : MMgt.TShared {
        /// <summary>
        /// Each extern binds to one exported symbol by its exact name, using the stdcall
        /// convention. The numeric suffix gives every overload its own export name, because the
        /// lookup in the DLL is by name alone and cannot tell overloads apart by their parameters.
        /// Renaming a method here without renaming its export makes the first call fail with
        /// EntryPointNotFoundException.
        /// </summary>
        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void Geom_Geometry_Mirror_0(System.IntPtr handle, ref gp.Pnt P);

        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void Geom_Geometry_Mirror_1(System.IntPtr handle, ref gp.Ax1 A1);

        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void Geom_Geometry_Mirror_2(System.IntPtr handle, ref gp.Ax2 A2);

        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void Geom_Geometry_Rotate_3(System.IntPtr handle, ref gp.Ax1 A1, double Ang);

        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void Geom_Geometry_Scale_4(System.IntPtr handle, ref gp.Pnt P, double S);

        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void Geom_Geometry_Translate_5(System.IntPtr handle, ref gp.Vec V);

        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void Geom_Geometry_Translate_6(System.IntPtr handle, ref gp.Pnt P1, ref gp.Pnt P2);

        /// <summary>
        /// The point, axis and vector arguments are passed by ref, but the transform is passed as a
        /// plain pointer taken from its own handle wrapper.
        /// </summary>
        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void Geom_Geometry_Transform_7(System.IntPtr handle, System.IntPtr T);

        /// <summary>
        /// The Mirrored through Translated entries and Copy return an IntPtr rather than void. The
        /// public methods below wrap that pointer.
        /// </summary>
        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr Geom_Geometry_Mirrored_8(System.IntPtr handle, ref gp.Pnt P);

        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr Geom_Geometry_Mirrored_9(System.IntPtr handle, ref gp.Ax1 A1);

        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr Geom_Geometry_Mirrored_10(System.IntPtr handle, ref gp.Ax2 A2);

        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr Geom_Geometry_Rotated_11(System.IntPtr handle, ref gp.Ax1 A1, double Ang);

        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr Geom_Geometry_Scaled_12(System.IntPtr handle, ref gp.Pnt P, double S);

        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr Geom_Geometry_Transformed_13(System.IntPtr handle, System.IntPtr T);

        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr Geom_Geometry_Translated_14(System.IntPtr handle, ref gp.Vec V);

        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr Geom_Geometry_Translated_15(System.IntPtr handle, ref gp.Pnt P1, ref gp.Pnt P2);

        [DllImport("OCasToDotNet.dll", CallingConvention = CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr Geom_Geometry_Copy_16(System.IntPtr handle);

        /// <summary>
        /// The constructor is internal, so only code in this assembly can build a wrapper around a
        /// raw pointer. h goes straight to the base class, and the handle field that every call
        /// below uses is not declared in this class.
        /// </summary>
        internal Geometry(System.IntPtr h) : 
                base(h)
        {
        }
        
        /// <summary>
        /// Mirrors with respect to point P, acting on the native object behind handle and returning
        /// nothing.
        /// </summary>
        public virtual void Mirror(ref gp.Pnt P)
        {
            // Only the two exception types caught below are translated. Any other managed
            // exception from the call, such as a missing DLL or entry point, passes through
            // unchanged.
            try {
                Geom_Geometry_Mirror_0(handle, ref P);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                // The runtime raises SEHException for an unhandled native structured exception. It
                // is replaced by an OpenCascade.Exception with no message, and the original
                // exception is not attached as an inner exception.
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException ) {
                // An access violation gets a fixed message instead, so callers can tell the two
                // failure kinds apart only by that message text.
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Same as the point overload, but mirrors with respect to axis A1; it calls its own native
        /// entry.
        /// </summary>
        public virtual void Mirror(ref gp.Ax1 A1)
        {
            try {
                Geom_Geometry_Mirror_1(handle, ref A1);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException ) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Third Mirror overload, taking an Ax2. All three share one name, so the compiler picks
        /// the native entry from the type of the ref argument.
        /// </summary>
        public virtual void Mirror(ref gp.Ax2 A2)
        {
            try {
                Geom_Geometry_Mirror_2(handle, ref A2);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException ) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Ang is forwarded as a raw double with no conversion or range check. It must already be
        /// in the unit the native rotation expects, and values beyond a full turn are passed as
        /// they are.
        /// </summary>
        public virtual void Rotate(ref gp.Ax1 A1, double Ang)
        {
            try {
                Geom_Geometry_Rotate_3(handle, ref A1, Ang);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException ) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// S is forwarded unchecked, so a zero or negative factor reaches native code as given. Any
        /// failure there surfaces through the catch blocks.
        /// </summary>
        public virtual void Scale(ref gp.Pnt P, double S)
        {
            try {
                Geom_Geometry_Scale_4(handle, ref P, S);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException ) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Moves the geometry in place by vector V.
        /// </summary>
        public virtual void Translate(ref gp.Vec V)
        {
            try {
                Geom_Geometry_Translate_5(handle, ref V);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException ) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// The two-point overload calls a separate native entry that takes the displacement from P1
        /// toward P2. For example, P1 at (0,0,0) and P2 at (1,2,0) describe a shift of (1,2,0).
        /// </summary>
        public virtual void Translate(ref gp.Pnt P1, ref gp.Pnt P2)
        {
            try {
                Geom_Geometry_Translate_6(handle, ref P1, ref P2);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException ) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// T is a reference-type wrapper rather than a ref struct, so it reaches native code as the
        /// pointer it holds.
        /// </summary>
        public virtual void Transform(gp.Trsf T)
        {
            try {
                // The double cast first converts T to OpenCascade.Handle, then uses that type's
                // explicit conversion to IntPtr. If Trsf stops converting to Handle, this line no
                // longer compiles.
                Geom_Geometry_Transform_7(handle, (System.IntPtr)(OpenCascade.Handle)T);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException ) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Returns the mirrored result instead of changing this object; the native side hands back
        /// a pointer that is wrapped before it is returned.
        /// </summary>
        public virtual Geometry Mirrored(ref gp.Pnt P)
        {
            try {
                // Handle.Create builds the managed wrapper for the returned pointer. The as cast
                // yields null rather than throwing when that wrapper is not a Geometry, so callers
                // should check the result for null.
                Geometry returnDummyVariable = (Handle.Create(Geom_Geometry_Mirrored_8(handle, ref P))) as Geometry;
                // The return sits inside the try, so exceptions from both the native call and the
                // wrapping are translated by the catch blocks.
                return returnDummyVariable;
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException ) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        public virtual Geometry Mirrored(ref gp.Ax1 A1)
        {
            try {
                Geometry returnDummyVariable = (Handle.Create(Geom_Geometry_Mirrored_9(handle, ref A1))) as Geometry;
                return returnDummyVariable;
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException ) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        public virtual Geometry Mirrored(ref gp.Ax2 A2)
        {
            try {
                Geometry returnDummyVariable = (Handle.Create(Geom_Geometry_Mirrored_10(handle, ref A2))) as Geometry;
                return returnDummyVariable;
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException ) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Counterpart of Rotate: Ang is forwarded unchecked in the same way, but the result comes
        /// back as a separately wrapped object.
        /// </summary>
        public virtual Geometry Rotated(ref gp.Ax1 A1, double Ang)
        {
            try {
                Geometry returnDummyVariable = (Handle.Create(Geom_Geometry_Rotated_11(handle, ref A1, Ang))) as Geometry;
                return returnDummyVariable;
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException ) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Counterpart of Scale, with S forwarded unchecked in the same way and the returned
        /// pointer wrapped and cast.
        /// </summary>
        public virtual Geometry Scaled(ref gp.Pnt P, double S)
        {
            try {
                Geometry returnDummyVariable = (Handle.Create(Geom_Geometry_Scaled_12(handle, ref P, S))) as Geometry;
                return returnDummyVariable;
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException ) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Passes T as a pointer exactly as Transform does, then wraps the returned pointer like
        /// the other past-tense methods.
        /// </summary>
        public virtual Geometry Transformed(gp.Trsf T)
        {
            try {
                Geometry returnDummyVariable = (Handle.Create(Geom_Geometry_Transformed_13(handle, (System.IntPtr)(OpenCascade.Handle)T))) as Geometry;
                return returnDummyVariable;
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException ) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Counterpart of the vector Translate; it returns a wrapped result instead of acting on
        /// this object.
        /// </summary>
        public virtual Geometry Translated(ref gp.Vec V)
        {
            try {
                Geometry returnDummyVariable = (Handle.Create(Geom_Geometry_Translated_14(handle, ref V))) as Geometry;
                return returnDummyVariable;
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException ) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Counterpart of the two-point Translate, using its own native entry and wrapping the
        /// returned pointer.
        /// </summary>
        public virtual Geometry Translated(ref gp.Pnt P1, ref gp.Pnt P2)
        {
            try {
                Geometry returnDummyVariable = (Handle.Create(Geom_Geometry_Translated_15(handle, ref P1, ref P2))) as Geometry;
                return returnDummyVariable;
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException ) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Copy passes only handle. The returned pointer is wrapped and cast like the others, so a
        /// result that is not a Geometry becomes null.
        /// </summary>
        public virtual Geometry Copy()
        {
            try {
                Geometry returnDummyVariable = (Handle.Create(Geom_Geometry_Copy_16(handle))) as Geometry;
                return returnDummyVariable;
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException ) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    }
}
