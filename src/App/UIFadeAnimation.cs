using System.Collections;
using UnityEngine;

namespace App
{
	/// <summary>
	/// Fades a UI object out through its CanvasGroup; Play starts it and isPlaying tells when it is over.
	/// </summary>
	public class UIFadeAnimation : MonoBehaviour
	{
		[SerializeField]
		private float	_duration = 0.5f;

		private bool	_isPlaying;

		public bool isPlaying { get { return _isPlaying; } }

		public void Play()
		{
			StartCoroutine(CoPlay());
		}

		private IEnumerator CoPlay()
		{
			var canvasGroup = GetComponent<CanvasGroup>();
			if (canvasGroup == null)
			{
				canvasGroup = gameObject.AddComponent<CanvasGroup>();
			}

			_isPlaying = true;
			for (float time = 0f; time < _duration; time += Time.unscaledDeltaTime)
			{
				canvasGroup.alpha = 1f - time / _duration;
				yield return null;
			}
			// The alpha comes back so the next appearance starts fully shown.
			canvasGroup.alpha = 1f;
			_isPlaying = false;
		}
	}
}
