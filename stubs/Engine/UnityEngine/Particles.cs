// Stand-in for UnityEngine.ParticleSystem and ParticleSystemRenderer (engine): play state that ends a second after it starts.
namespace UnityEngine
{
	public sealed class ParticleSystem : Component
	{
		bool _playing;
		float _startTime;
		internal bool _unscaled;

		public MainModule main
		{
			get { return new MainModule(this); }
		}

		float Now
		{
			get { return _unscaled ? Time.unscaledTime : Time.time; }
		}

		public float time
		{
			get { return _playing ? Now - _startTime : 0f; }
			set { _startTime = Now - value; }
		}

		public bool isPlaying
		{
			get
			{
				// Playback stops one second after Play here, whatever the system is set to; Unity
				// plays for the system's duration, or on and on when it loops.
				if (_playing && Now - _startTime >= 1f)
				{
					_playing = false;
				}
				return _playing;
			}
		}

		public void Play(bool withChildren)
		{
			Play();
		}

		public void Play()
		{
			_playing = true;
			_startTime = Now;
		}

		public void Stop()
		{
			Stop(true, ParticleSystemStopBehavior.StopEmitting);
		}

		public void Stop(bool withChildren, ParticleSystemStopBehavior stopBehavior)
		{
			_playing = false;
		}

		public bool IsAlive()
		{
			return isPlaying;
		}

		public struct MainModule
		{
			readonly ParticleSystem _system;

			internal MainModule(ParticleSystem system)
			{
				_system = system;
			}

			public bool useUnscaledTime
			{
				get { return _system._unscaled; }
				set { _system._unscaled = value; }
			}
		}
	}

	public enum ParticleSystemStopBehavior
	{
		StopEmitting
	}

	public sealed class ParticleSystemRenderer : Renderer
	{
	}
}
