/*
 * Derives straight from OpenCascade.Handle; class id 988 resolves to this wrapper.
 */
namespace Interface
{
    using System;

    [OpenCascade.ClassId(988)]
    public class CheckIterator : OpenCascade.Handle
    {
        internal CheckIterator(IntPtr h) : base(h) { }
    }
}
