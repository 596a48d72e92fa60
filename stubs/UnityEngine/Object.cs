// Stand-in for the Unity engine's UnityEngine assembly: the base type of every context object.
namespace UnityEngine
{
	public class Object
	{
	}
}
