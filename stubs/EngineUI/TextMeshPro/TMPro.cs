// Stand-in for the TMPro namespace (TextMeshPro): the scripts import it but call none of its types.
namespace TMPro
{
	internal static class TextMeshPro
	{
	}
}
