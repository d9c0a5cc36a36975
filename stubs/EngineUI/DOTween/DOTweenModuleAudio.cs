// Stand-in for DOTween's audio module (DOTween): the volume fade of an AudioSource.
using UnityEngine;

namespace DG.Tweening
{
	public static class DOTweenModuleAudio
	{
		public static Tweener DOFade(this AudioSource target, float endValue, float duration)
		{
			return new ValueTweener<float>(target, () => target.volume, v => target.volume = v, (s, p) => ShortcutExtensions.Lerp(s, endValue, p), duration);
		}
	}
}
