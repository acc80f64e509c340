/*
 * Derives straight from OpenCascade.Handle; class id 994 resolves to this wrapper.
 */
namespace Interface
{
    using System;

    [OpenCascade.ClassId(994)]
    public class EntityIterator : OpenCascade.Handle
    {
        internal EntityIterator(IntPtr h) : base(h) { }
    }
}
