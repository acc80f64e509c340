/*
 * Derives straight from OpenCascade.Handle; class id 1001 resolves to this wrapper.
 */
namespace Interface
{
    using System;

    [OpenCascade.ClassId(1001)]
    public class Graph : OpenCascade.Handle
    {
        internal Graph(IntPtr h) : base(h) { }
    }
}
