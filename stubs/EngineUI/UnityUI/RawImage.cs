// Stand-in for UnityEngine.UI.RawImage (Unity UI): an image of a whole texture; nothing is drawn.
namespace UnityEngine.UI
{
	public class RawImage : MaskableGraphic
	{
	}
}
