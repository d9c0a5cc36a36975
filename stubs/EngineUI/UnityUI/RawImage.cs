// Stand-in for UnityEngine.UI.RawImage (Unity UI): a texture drawn as is.
namespace UnityEngine.UI
{
	public class RawImage : MaskableGraphic
	{
		public Texture texture { get; set; }
	}
}
