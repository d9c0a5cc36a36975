/*
 * Plays background music on two AudioSource channels that swap roles, and sound effects from a
 * pool of 100 sources. Clips are loaded through ResourceLoader from paths in master data and
 * cached per enum value. Setup must run first, because it creates every AudioSource the other
 * methods use. PlayBGM swaps Main and Secondary so the old track can fade out while the new one
 * starts. SetReservedPlayBGM waits until Main stops before playing. PlaySE applies each effect's
 * concurrent limit and then takes the first idle slot.
 */
using System.Collections;   // IEnumerator
using UnityEngine;
using DG.Tweening;
using App;

/// <summary>
/// オーディオマネージャ
/// </summary>
public class AudioManager : SingletoneMonoBehaviour<AudioManager>
{
	#region SE


	/// <summary> SE ID </summary> 
	public enum SE
	{
		None,
	}
	struct Settings
	{
		public string path;
		public float volume;
		public bool loop;
		public Settings( string path, float volume, bool loop )
		{
			this.path = path;
			this.volume = volume;
			this.loop = loop;
		}
	}
	private const string SEAudioClipDir = "Audio/SE/";
	/// <summary> 一度に再生できるSEの数 </summary>
	private const int MaxSEConcurrentPlayNum = 100;
	#endregion

	#region BGM
	enum BGMChannel
	{
		Main,
		Secondary,
		MaxNum,
	}
	#endregion

	#region private
	/// <summary>
	/// Indexed by BGM value. A null entry means the clip is not loaded yet, so a failed load is
	/// tried again on the next call.
	/// </summary>
	private AudioClip[] _audioClipsBGM = new AudioClip[(int)App.MasterEnum.BGM.MaxNum];
	/// <summary>
	/// Index 0 (Main) holds the current track and index 1 (Secondary) holds the outgoing one while
	/// it fades.
	/// </summary>
	private AudioSource[] _audioSourceBGM = new AudioSource[(int)BGMChannel.MaxNum];
	/// <summary>
	/// The pending reserved play. PlayBGM and SetReservedPlayBGM both cancel it first.
	/// </summary>
	private Coroutine _coReservedPlayBGM;

	private AudioClip[] _audioClipsSE = new AudioClip[(int)App.MasterEnum.SoundEffect.MaxNum];
	/// <summary>
	/// SEWork is a struct, so changes must go through the array element or a ref parameter to
	/// persist.
	/// </summary>
	private SEWork[] _seWork = new SEWork[MaxSEConcurrentPlayNum];
	#endregion

	public void Setup()
	{
		GameObject go = null;

		go = new GameObject( "AudioSourceBGM" );
		go.transform.SetParent( transform );
		for (int i = 0; i < (int)BGMChannel.MaxNum; i++)
		{
			var childGo = new GameObject("bgm" + i);
			childGo.transform.SetParent( go.transform );
			_audioSourceBGM[i] = childGo.AddComponent<AudioSource>();
		}

		go = new GameObject( "AudioSourceSE" );
		go.transform.SetParent( transform );
		for (int i = 0; i < _seWork.Length; i++)
		{
			SEWork work;
			// A slot with id None counts as free when concurrent effects are counted.
			work.id = App.MasterEnum.SoundEffect.None;

			var childGo = new GameObject("se" + i);
			childGo.transform.SetParent( go.transform );
			work.source = childGo.AddComponent<AudioSource>();
			_seWork[i] = work;
		}
	}


	private AudioClip GetAudioClip(App.MasterEnum.BGM bgm)
	{
		// None maps to a null clip, which PlayBGM treats as stopping the music.
		if (bgm == App.MasterEnum.BGM.None)
		{
			return null;
		}
		if (_audioClipsBGM[(int)bgm] == null)
		{
			var bgmMst = App.MasterData.BGM.Select( bgm );
			var path = $"Audio/BGM/{bgmMst.path}";

			_audioClipsBGM[(int)bgm] = ResourceLoader.Load<AudioClip>( path );
		}

		return _audioClipsBGM[(int)bgm];
	}

	public void SetMuteBGM( bool mute )
	{
		for (int i = 0; i < (int)BGMChannel.MaxNum; i++)
		{
			_audioSourceBGM[i].mute = mute;
		}
	}

	public void SetMuteSE( bool mute )
	{
		for (int i = 0; i < _seWork.Length; i++)
		{
			_seWork[i].source.mute = mute;
		}
	}

	public bool IsPlaying( App.MasterEnum.BGM bgm )
	{
		var audioClip = GetAudioClip( bgm );

		// Reports the state of the first channel whose clip matches.
		for (int i = 0; i < (int)BGMChannel.MaxNum; i++)
		{
			if (_audioSourceBGM[i].clip != audioClip)
				continue;

			return _audioSourceBGM[i].isPlaying;
		}

		return false;
	}

	public void PauseBGM()
	{
		// Only Main is paused; a track fading on Secondary keeps playing.
		if (_audioSourceBGM[(int)BGMChannel.Main].isPlaying)
			_audioSourceBGM[(int)BGMChannel.Main].Pause();
	}

	public void ResumeBGM()
	{
		_audioSourceBGM[(int)BGMChannel.Main].UnPause();
	}

	public void PlayBGM(App.MasterEnum.BGM bgm, float fadeDuration = -1f)
	{
		// An explicit play replaces any reserved play that is still waiting.
		if (_coReservedPlayBGM != null)
		{
			StopCoroutine(_coReservedPlayBGM);
			_coReservedPlayBGM = null;
		}

		var audioClip = GetAudioClip(bgm);

		if (_audioSourceBGM[(int)BGMChannel.Main].isPlaying)
		{
			// If the same clip is already playing on Main, it is left running rather than
			// restarted.
			if (_audioSourceBGM[(int)BGMChannel.Main].clip == audioClip)
				return;

			// Earlier tweens are killed so a fade-in still running cannot fight the fade-out.
			_audioSourceBGM[(int)BGMChannel.Main].DOKill();

			// With a fade, the old track keeps playing at falling volume on the channel that
			// becomes Secondary below.
			if (fadeDuration > 0f)
				_audioSourceBGM[(int)BGMChannel.Main].DOFade(0f, fadeDuration);
			else
				_audioSourceBGM[(int)BGMChannel.Main].Stop();
		}

		// Swap: if A is fading on Main, A moves to Secondary and the former Secondary becomes Main
		// for the new track.
		var source = _audioSourceBGM[(int)BGMChannel.Main];
		_audioSourceBGM[(int)BGMChannel.Main] = _audioSourceBGM[(int)BGMChannel.Secondary];
		_audioSourceBGM[(int)BGMChannel.Secondary] = source;

		_audioSourceBGM[(int)BGMChannel.Main].clip = audioClip;
		// With BGM.None the new Main has no clip and nothing starts, so only the old track's stop
		// or fade takes effect.
		if (audioClip != null)
		{
			// This channel may still carry a fade-out tween from its time as Secondary.
			_audioSourceBGM[(int)BGMChannel.Main].DOKill();

			App.MasterData.BGM mst = App.MasterData.BGM.Select( bgm );
			if (fadeDuration > 0f)
			{
				// Starts silent and fades up to the master volume over fadeDuration.
				_audioSourceBGM[(int)BGMChannel.Main].volume = 0f;
				_audioSourceBGM[(int)BGMChannel.Main].loop = mst.loop;
				_audioSourceBGM[(int)BGMChannel.Main].Play();
				_audioSourceBGM[(int)BGMChannel.Main].DOFade(mst.volume, fadeDuration);
			}
			else
			{
				_audioSourceBGM[(int)BGMChannel.Main].volume = mst.volume;
				_audioSourceBGM[(int)BGMChannel.Main].loop = mst.loop;
				_audioSourceBGM[(int)BGMChannel.Main].Play();
			}
		}
	}

	public void SetReservedPlayBGM(App.MasterEnum.BGM bgm)
	{
		if (_coReservedPlayBGM != null)
		{
			StopCoroutine(_coReservedPlayBGM);
			_coReservedPlayBGM = null;
		}
		_coReservedPlayBGM = StartCoroutine( CoReservedPlayBGM(bgm) );
	}

	private IEnumerator CoReservedPlayBGM(App.MasterEnum.BGM bgm)
	{
		// Waits as long as Main is playing, so a looping track keeps this waiting until another
		// PlayBGM call cancels it.
		yield return new WaitWhile(() => { return _audioSourceBGM[(int)BGMChannel.Main].isPlaying; });
		PlayBGM(bgm);
	}

	#region SE

	private AudioClip GetAudioClip(App.MasterEnum.SoundEffect id)
	{
		if( id == App.MasterEnum.SoundEffect.None )
		{
			return null;
		}

		if( _audioClipsSE[ (int)id ] == null )
		{
			string path = SEAudioClipDir + App.MasterData.SoundEffect.Select( id ).path;

			_audioClipsSE[ (int)id ] = ResourceLoader.Load<AudioClip>( path );
		}
		return _audioClipsSE[ (int)id ];
	}

	public void PlaySE( App.MasterEnum.SoundEffect id )
	{
		var audioClip = GetAudioClip( id );

		if( audioClip == null )
		{
			Debug.LogWarning( "AudioClip not found. " + id );
			return;
		}

		App.MasterData.SoundEffect settings = App.MasterData.SoundEffect.Select( id );

		// A value of 0 or less means no per-effect limit.
		if( settings.concurrent > 0 )
		{
			int count = 0;
			// 同じSEはconcurrentまで
			for( int i = 0; i < _seWork.Length; i++ )
			{
				// With concurrent 2 and three copies playing, the second and third are stopped,
				// leaving one, so the new copy brings the total back to 2.
				if( _seWork[i].source.isPlaying && _seWork[i].id == id )
				{
					count++;
					if( count >= settings.concurrent )
					{
						StopSE( ref _seWork[i] );
					}
				}
			}
		}

		// Takes the first slot whose source is idle; if all 100 are busy, the effect is dropped.
		for( int i = 0; i < _seWork.Length; i++ )
		{
			if( !_seWork[i].source.isPlaying )
			{
				PlaySE( ref _seWork[i], id, audioClip, settings );
				return;
			}
		}
		// １００個超えちゃったらしかたないね.
		Debug.Log( "SoundEffect can't play. " + id );

	}

	/// <summary> 
	/// 鳴っていたら止める 
	/// </summary>
	public void StopSE( App.MasterEnum.SoundEffect id )
	{
		// Stops every playing instance of this effect, not just the first.
		for( int i = 0; i < _seWork.Length; i++ )
		{
			if( _seWork[i].source.isPlaying && _seWork[i].id == id )
			{
				StopSE( ref _seWork[i] );
			}
		}
	}

	private struct SEWork
	{
		public App.MasterEnum.SoundEffect id;
		public AudioSource source;
	}

	/// <summary>
	/// Clip, volume, loop and pitch are set on every play, because a slot may last have held a
	/// different effect.
	/// </summary>
	private void PlaySE( ref SEWork work, App.MasterEnum.SoundEffect id, AudioClip clip, App.MasterData.SoundEffect settings )
	{
		work.id = id;
		work.source.clip = clip;
		work.source.volume = settings.volume;
		work.source.loop = settings.loop;
		work.source.pitch = settings.pitch;
		work.source.Play();
	}

	private void StopSE( ref SEWork work )
	{
		work.source.Stop();
		// Resetting the id marks the slot free, so it no longer counts toward the concurrent
		// limit.
		work.id = App.MasterEnum.SoundEffect.None;
	}
	#endregion

}
