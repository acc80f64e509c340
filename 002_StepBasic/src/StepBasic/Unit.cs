/*
 * Handle.Create builds this StepData.SelectType subclass when the class id is 2013.
 */
namespace StepBasic
{
    using System;

    [OpenCascade.ClassId(2013)]
    public class Unit : StepData.SelectType
    {
        internal Unit(IntPtr h) : base(h) { }
    }
}
