/*
 * Subclass of Surface, tagged with class id 18, constructed internally from an IntPtr handle.
 */
using System;
using System.Security;
using OpenCascade;

namespace Geom
{
    [ClassId (18)]
    [SuppressUnmanagedCodeSecurity]
    public class BoundedSurface : Surface
    {
        internal BoundedSurface (IntPtr h) : base (h) { }
    }
}
