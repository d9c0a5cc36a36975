// Stand-in for the DG.Tweening enums and delegates (DOTween).
namespace DG.Tweening
{
	public delegate void TweenCallback();

	public delegate void DOSetter<in T>(T pNewValue);

	/// <summary>
	/// Only seven of DOTween's ease values exist here.
	/// </summary>
	public enum Ease
	{
		Linear,
		OutQuad,
		InOutQuart,
		OutQuint,
		OutExpo,
		InCirc,
		OutElastic
	}

	public enum LoopType
	{
		Restart,
		Yoyo,
		Incremental
	}

	public enum UpdateType
	{
		Normal,
		Late
	}

	public enum RotateMode
	{
		Fast,
		FastBeyond360
	}
}
