/*
 * Root of the wrapper classes: it holds the native pointer and converts to IntPtr, giving zero for
 * null. It turns a raw pointer into the matching subclass by asking OCasToDotNet_ClassId and
 * looking the answer up among the ClassId attributes found by reflection.
 */
namespace OpenCascade
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Runtime.InteropServices;

    public class Handle
    {
        [DllImport("OCasToDotNet")]
        static extern int OCasToDotNet_ClassId(IntPtr h);

        /// <summary>
        /// Built on the first Create call, it maps each class id to that type's internal IntPtr
        /// constructor; a repeated id keeps the last type scanned.
        /// </summary>
        static Dictionary<int, ConstructorInfo> constructors;

        protected internal IntPtr handle;

        internal Handle(IntPtr h) { handle = h; }

        public IntPtr GetHandle() { return handle; }

        public static implicit operator IntPtr(Handle h) { return h == null ? IntPtr.Zero : h.handle; }

        public static Handle Create(IntPtr h)
        {
            if (h == IntPtr.Zero) return null;
            if (constructors == null)
            {
                var map = new Dictionary<int, ConstructorInfo>();
                foreach (Type t in typeof(Handle).Assembly.GetTypes())
                {
                    ClassIdAttribute id = t.GetCustomAttribute<ClassIdAttribute>(false);
                    if (id != null) map[id.Id] = t.GetConstructor(BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(IntPtr) }, null);
                }
                constructors = map;
            }
            ConstructorInfo c;
            // An id with no mapped type gives null, just as a zero pointer does.
            return constructors.TryGetValue(OCasToDotNet_ClassId(h), out c) ? (Handle)c.Invoke(new object[] { h }) : null;
        }
    }
}
