/*
 * Wraps a native one-dimensional array of Sphere values reached through a handle, with creation,
 * bound queries, element reads and writes, and access to the whole underlying array, all through
 * stdcall P/Invoke calls into OCasToDotNet.dll. Each public member passes this.handle and its
 * arguments to a matching export. Pointer results are turned back into managed wrappers through
 * Handle.Create. Native failures that surface as SEHException or AccessViolationException are
 * rethrown as OpenCascade.Exception. Every member except the constructors passes this.handle
 * straight to native code, so it relies on a constructor having set that pointer first.
 */
namespace Bnd
{
    using OpenCascade;
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    /// <summary>
    /// SuppressUnmanagedCodeSecurity on the class and on each import skips the code-access security
    /// stack walk the runtime would otherwise perform for these unmanaged calls.
    /// </summary>
    [ClassId(0xd7), SuppressUnmanagedCodeSecurity]
    public class HArray1OfSphere : Handle
    {
        /// <summary>
        /// Entry points are bound by name, so each numbered suffix must match an export in the DLL
        /// exactly; all imports except the two Create calls take the native object pointer as their
        /// first argument.
        /// </summary>
        [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
        private static extern IntPtr Bnd_HArray1OfSphere_Array1_9(IntPtr handle);
        [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
        private static extern IntPtr Bnd_HArray1OfSphere_ChangeArray1_10(IntPtr handle);
        [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
        private static extern IntPtr Bnd_HArray1OfSphere_ChangeValue_8(IntPtr handle, int Index);
        [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
        private static extern IntPtr Bnd_HArray1OfSphere_Create_0(int Low, int Up);
        [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
        private static extern IntPtr Bnd_HArray1OfSphere_Create_1(int Low, int Up, IntPtr V);
        [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
        private static extern void Bnd_HArray1OfSphere_Init_2(IntPtr handle, IntPtr V);
        [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
        private static extern int Bnd_HArray1OfSphere_Length_3(IntPtr handle);
        [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
        private static extern int Bnd_HArray1OfSphere_Lower_4(IntPtr handle);
        [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
        private static extern int Bnd_HArray1OfSphere_Upper_5(IntPtr handle);
        [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
        private static extern IntPtr Bnd_HArray1OfSphere_Value_7(IntPtr handle, int Index);
        [DllImport("OCasToDotNet.dll", CallingConvention=CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
        private static extern void Bnd_HArray1OfSphere_SetValue_6(IntPtr handle, int Index, IntPtr Value);
        /// <summary>
        /// Adopts an existing native pointer without creating a new native object; being internal,
        /// only code in this assembly can hand it raw pointers.
        /// </summary>
        internal HArray1OfSphere(IntPtr h) : base(h)
        {
        }

        /// <summary>
        /// Returns the underlying array as an Array1OfSphere wrapper; because of the as cast, the
        /// result is null rather than an exception if Handle.Create yields an object of another
        /// type.
        /// </summary>
        public virtual Array1OfSphere Array1()
        {
            try
            {
                return (Handle.Create(Bnd_HArray1OfSphere_Array1_9(this.handle)) as Array1OfSphere);
            }
            catch (SEHException)
            {
                // The replacement exception is built without the caught SEHException as an inner
                // exception, so the native error details do not reach the caller.
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Goes through its own export, ChangeArray1_10, rather than the one Array1 uses, but the
        /// managed side converts and casts the result the same way.
        /// </summary>
        public virtual Array1OfSphere ChangeArray1()
        {
            try
            {
                return (Handle.Create(Bnd_HArray1OfSphere_ChangeArray1_10(this.handle)) as Array1OfSphere);
            }
            catch (SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Index goes to native code unchanged with no managed check against Lower and Upper, so
        /// any range checking happens in the native call.
        /// </summary>
        public virtual Sphere ChangeValue(int Index)
        {
            try
            {
                return (Handle.Create(Bnd_HArray1OfSphere_ChangeValue_8(this.handle, Index)) as Sphere);
            }
            catch (SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// The base receives IntPtr.Zero and this.handle is assigned only after the native create
        /// call returns, so if that call fails the constructor throws and no object reaches the
        /// caller.
        /// </summary>
        public HArray1OfSphere(int Low, int Up) : base(IntPtr.Zero)
        {
            try
            {
                this.handle = Bnd_HArray1OfSphere_Create_0(Low, Up);
            }
            catch (SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// V is handed over as the pointer produced by Sphere's explicit conversion to IntPtr,
        /// together with the two bounds.
        /// </summary>
        public HArray1OfSphere(int Low, int Up, Sphere V) : base(IntPtr.Zero)
        {
            try
            {
                this.handle = Bnd_HArray1OfSphere_Create_1(Low, Up, (IntPtr)V);
            }
            catch (SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Passes V in the same way as the three-argument constructor, but to an array that already
        /// exists.
        /// </summary>
        public virtual void Init(Sphere V)
        {
            try
            {
                Bnd_HArray1OfSphere_Init_2(this.handle, (IntPtr)V);
            }
            catch (SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Length, Lower and Upper each return the native int unchanged and cache nothing, so every
        /// call crosses into native code again.
        /// </summary>
        public virtual int Length()
        {
            try
            {
                return Bnd_HArray1OfSphere_Length_3(this.handle);
            }
            catch (SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual int Lower()
        {
            try
            {
                return Bnd_HArray1OfSphere_Lower_4(this.handle);
            }
            catch (SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Writes Value at Index through the same explicit IntPtr conversion used for V; as with
        /// the reads, Index is not checked on the managed side.
        /// </summary>
        public virtual void SetValue(int Index, Sphere Value)
        {
            try
            {
                Bnd_HArray1OfSphere_SetValue_6(this.handle, Index, (IntPtr)Value);
            }
            catch (SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual int Upper()
        {
            try
            {
                return Bnd_HArray1OfSphere_Upper_5(this.handle);
            }
            catch (SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Wraps the pointer returned for Index through Handle.Create; the as cast gives null if
        /// that wrapper is not a Sphere.
        /// </summary>
        public virtual Sphere Value(int Index)
        {
            try
            {
                return (Handle.Create(Bnd_HArray1OfSphere_Value_7(this.handle, Index)) as Sphere);
            }
            catch (SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    }
}
