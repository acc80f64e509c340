/*
 * Wraps a native OpenCascade array of Triangle values whose index range is fixed when it is built,
 * and exposes its bounds, element reads and writes, and the Array1OfTriangle beneath it. The array
 * lives in native memory, and this class holds only its pointer through the Handle base. Every
 * method passes that pointer to one OCasToDotNet.dll export. Triangles cross into native code
 * through their explicit IntPtr conversion and come back through Handle.Create. Native SEH faults
 * and access violations reach the caller as OpenCascade.Exception.
 */
namespace Poly
{
    using System;
    using System.Runtime.InteropServices;
    using OpenCascade;

    [ClassId(921)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public class HArray1OfTriangle : Handle
    {
        /// <summary>
        /// Adopts an existing native array pointer instead of allocating a new array.
        /// </summary>
        internal HArray1OfTriangle(IntPtr h) : base(h)
        {
        }

        /// <summary>
        /// Low and Up go to native code unchanged and, as with OpenCascade Array1 types, mark an
        /// inclusive range. For example, Low 1 and Up 3 give Length() 3, with valid indices 1, 2
        /// and 3.
        /// </summary>
        public HArray1OfTriangle(int Low, int Up) : base(IntPtr.Zero)
        {
            try
            {
                handle = Poly_HArray1OfTriangle_Create_0(Low, Up);
            }
            catch (SEHException)
            {
                // The catch throws a new OpenCascade.Exception that carries no message and no
                // inner exception, so the details of the original fault do not reach the caller.
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Takes the same bounds as the two-argument constructor. V is turned into its native
        /// pointer and passed to the native create call along with them.
        /// </summary>
        public HArray1OfTriangle(int Low, int Up, Triangle V) : base(IntPtr.Zero)
        {
            try
            {
                handle = Poly_HArray1OfTriangle_Create_1(Low, Up, (IntPtr)V);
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
        /// EntryPoint must match the export name in OCasToDotNet.dll exactly, and the parameter
        /// order must match the native signature. The managed method name plays no part in binding.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "Poly_HArray1OfTriangle_Create_0", CallingConvention = CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern IntPtr Poly_HArray1OfTriangle_Create_0(int Low, int Up);

        [DllImport("OCasToDotNet.dll", EntryPoint = "Poly_HArray1OfTriangle_Create_1", CallingConvention = CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern IntPtr Poly_HArray1OfTriangle_Create_1(int Low, int Up, IntPtr V);

        /// <summary>
        /// Passes V's native pointer to the native Init export for the whole array behind handle,
        /// and unlike SetValue it takes no index.
        /// </summary>
        public virtual void Init(Triangle V)
        {
            try
            {
                Poly_HArray1OfTriangle_Init_2(handle, (IntPtr)V);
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

        [DllImport("OCasToDotNet.dll", EntryPoint = "Poly_HArray1OfTriangle_Init_2", CallingConvention = CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void Poly_HArray1OfTriangle_Init_2(IntPtr handle, IntPtr V);

        /// <summary>
        /// Length, Lower and Upper read from the native object on every call, and nothing is cached
        /// on the managed side. For example, Low -2 and Up 2 at construction give Lower -2, Upper 2
        /// and Length 5.
        /// </summary>
        public virtual int Length()
        {
            try
            {
                int ret_val = Poly_HArray1OfTriangle_Length_3(handle);
                return ret_val;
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

        [DllImport("OCasToDotNet.dll", EntryPoint = "Poly_HArray1OfTriangle_Length_3", CallingConvention = CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int Poly_HArray1OfTriangle_Length_3(IntPtr handle);

        public virtual int Lower()
        {
            try
            {
                int ret_val = Poly_HArray1OfTriangle_Lower_4(handle);
                return ret_val;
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

        [DllImport("OCasToDotNet.dll", EntryPoint = "Poly_HArray1OfTriangle_Lower_4", CallingConvention = CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int Poly_HArray1OfTriangle_Lower_4(IntPtr handle);

        public virtual int Upper()
        {
            try
            {
                int ret_val = Poly_HArray1OfTriangle_Upper_5(handle);
                return ret_val;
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

        [DllImport("OCasToDotNet.dll", EntryPoint = "Poly_HArray1OfTriangle_Upper_5", CallingConvention = CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int Poly_HArray1OfTriangle_Upper_5(IntPtr handle);

        /// <summary>
        /// Index is passed through with no managed range check, so any check against
        /// Lower()..Upper() happens only in native code. A fault there comes back as
        /// OpenCascade.Exception.
        /// </summary>
        public virtual void SetValue(int Index, Triangle Value)
        {
            try
            {
                Poly_HArray1OfTriangle_SetValue_6(handle, Index, (IntPtr)Value);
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

        [DllImport("OCasToDotNet.dll", EntryPoint = "Poly_HArray1OfTriangle_SetValue_6", CallingConvention = CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void Poly_HArray1OfTriangle_SetValue_6(IntPtr handle, int Index, IntPtr Value);

        public virtual Triangle Value(int Index)
        {
            try
            {
                // Handle.Create builds a managed wrapper for the returned pointer. If that wrapper
                // is not a Triangle, the as cast yields null instead of throwing.
                Triangle ret_val = Handle.Create(Poly_HArray1OfTriangle_Value_7(handle, Index)) as Triangle;
                return ret_val;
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

        [DllImport("OCasToDotNet.dll", EntryPoint = "Poly_HArray1OfTriangle_Value_7", CallingConvention = CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern IntPtr Poly_HArray1OfTriangle_Value_7(IntPtr handle, int Index);

        /// <summary>
        /// The managed side is the same as Value, and the two differ only in which native export
        /// they call.
        /// </summary>
        public virtual Triangle ChangeValue(int Index)
        {
            try
            {
                Triangle ret_val = Handle.Create(Poly_HArray1OfTriangle_ChangeValue_8(handle, Index)) as Triangle;
                return ret_val;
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

        [DllImport("OCasToDotNet.dll", EntryPoint = "Poly_HArray1OfTriangle_ChangeValue_8", CallingConvention = CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern IntPtr Poly_HArray1OfTriangle_ChangeValue_8(IntPtr handle, int Index);

        /// <summary>
        /// Wraps the pointer returned by the native Array1 export as a Poly.Array1OfTriangle. If
        /// Handle.Create produces some other type, the as cast makes the result null.
        /// </summary>
        public virtual Array1OfTriangle Array1()
        {
            try
            {
                Array1OfTriangle ret_val = Handle.Create(Poly_HArray1OfTriangle_Array1_9(handle)) as Poly.Array1OfTriangle;
                return ret_val;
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

        [DllImport("OCasToDotNet.dll", EntryPoint = "Poly_HArray1OfTriangle_Array1_9", CallingConvention = CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern IntPtr Poly_HArray1OfTriangle_Array1_9(IntPtr handle);

        /// <summary>
        /// Mirrors Array1 except for the native export it calls, and its result goes through the
        /// same Handle.Create and as cast.
        /// </summary>
        public virtual Array1OfTriangle ChangeArray1()
        {
            try
            {
                Array1OfTriangle ret_val = Handle.Create(Poly_HArray1OfTriangle_ChangeArray1_10(handle)) as Poly.Array1OfTriangle;
                return ret_val;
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

        [DllImport("OCasToDotNet.dll", EntryPoint = "Poly_HArray1OfTriangle_ChangeArray1_10", CallingConvention = CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern IntPtr Poly_HArray1OfTriangle_ChangeArray1_10(IntPtr handle);
    }
}
