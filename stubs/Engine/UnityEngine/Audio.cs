// Stand-in for UnityEngine.AudioSource and UnityEngine.AudioClip (engine): playback state only; the speaker is a line "(sound) CLIP" on the console
// for each unmuted play; a clip lasts its length in frame time.
namespace UnityEngine
{
	public sealed class AudioClip : Object
	{
		public float length { get; set; } = 1f;
	}

	public sealed class AudioSource : Behaviour
	{
		bool _playing;
		bool _paused;
		float _startTime;

		public AudioClip clip { get; set; }
		public float volume { get; set; } = 1f;
		public float pitch { get; set; } = 1f;
		public bool loop { get; set; }
		public bool mute { get; set; }

		public bool isPlaying
		{
			get
			{
				if (!_playing || _paused)
				{
					return false;
				}
				if (!loop && (clip == null || Time.unscaledTime - _startTime >= clip.length))
				{
					_playing = false;
				}
				return _playing;
			}
		}

		public void Play()
		{
			if (!mute && clip != null)
			{
				System.Console.WriteLine("(sound) " + clip.name);
			}
			_playing = true;
			_paused = false;
			_startTime = Time.unscaledTime;
		}

		public void Stop()
		{
			_playing = false;
			_paused = false;
		}

		public void Pause()
		{
			_paused = true;
		}

		public void UnPause()
		{
			_paused = false;
		}
	}
}
