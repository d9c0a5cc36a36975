// Stand-in for UnityEngine.UI.Image (Unity UI): sprite and fill.
namespace UnityEngine.UI
{
	public class Image : MaskableGraphic
	{
		/// <summary>
		/// Unity's enum also has Vertical, Radial90 and Radial180, so Radial360 is 4 there and 1
		/// here.
		/// </summary>
		public enum FillMethod
		{
			Horizontal,
			Radial360
		}

		private float _fillAmount = 1f;

		public Sprite sprite { get; set; }

		public FillMethod fillMethod { get; set; } = FillMethod.Radial360;

		public int fillOrigin { get; set; }

		public float fillAmount
		{
			get { return _fillAmount; }
			set { _fillAmount = Mathf.Clamp01(value); }
		}
	}
}
