/*
 * Wraps an existing native pointer through SelectType; it adds no members.
 */
namespace StepFEA
{
    using System;

    [OpenCascade.ClassId(2232)]
    public class SymmetricTensor23d : StepData.SelectType
    {
        internal SymmetricTensor23d(IntPtr h) : base(h) { }
    }
}
