// Stand-in for the UnityEditor namespace (Unity engine replacement): a built player has no editor, so it is empty.
namespace UnityEditor
{
}
