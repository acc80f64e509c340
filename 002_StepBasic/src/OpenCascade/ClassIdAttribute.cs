/*
 * Tags a wrapper class with the native class id that Handle.Create matches on.
 */
namespace OpenCascade
{
    [System.AttributeUsage(System.AttributeTargets.Class | System.AttributeTargets.Struct)]
    public class ClassIdAttribute : System.Attribute
    {
        public readonly int Id;
        public ClassIdAttribute(int id) { Id = id; }
    }
}
