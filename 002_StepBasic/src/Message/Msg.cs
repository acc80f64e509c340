/*
 * Derives straight from OpenCascade.Handle; class id 2820 resolves to this wrapper.
 */
namespace Message
{
    using System;

    [OpenCascade.ClassId(2820)]
    public class Msg : OpenCascade.Handle
    {
        internal Msg(IntPtr h) : base(h) { }
    }
}
