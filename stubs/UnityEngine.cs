// Stand-in for the Unity engine, the host; the code uses none of it.
namespace UnityEngine
{
}
