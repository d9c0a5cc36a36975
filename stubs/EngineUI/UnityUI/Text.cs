// Stand-in for UnityEngine.UI.Text (Unity UI): holds the string the screen shows.
namespace UnityEngine.UI
{
	public class Text : MaskableGraphic
	{
		private string _text = "";

		public virtual string text
		{
			get { return _text; }
			set { _text = value ?? ""; }
		}

		// Lines times a 14-point line height: no font is laid out.
		public virtual float preferredHeight
		{
			get { return string.IsNullOrEmpty(text) ? 0f : text.Split('\n').Length * 14f; }
		}
	}
}
