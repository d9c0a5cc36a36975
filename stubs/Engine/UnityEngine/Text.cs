// Stand-in for UnityEngine.Font, TextAnchor and FontStyle (engine).
namespace UnityEngine
{
	public sealed class Font : Object
	{
	}

	public enum TextAnchor
	{
		UpperLeft
	}

}
