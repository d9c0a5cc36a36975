/*
 * Provides a per-type singleton base for MonoBehaviours, together with a one-time system startup.
 * The first instance to wake registers itself, and the instance getter falls back to
 * FindObjectOfType when nothing is registered. In Start, the SystemObject singleton performs the
 * setup sequence, while every other singleton waits each frame for systemSetupDone. Each one then
 * sets systemReady and calls OnSystemReady, which subclasses override for their own setup.
 */
using UnityEngine;

namespace App
{
	public class SingletoneMonoBehaviour<T> : MonoBehaviour where T : SingletoneMonoBehaviour<T>
	{
		protected bool _systemReady = false;
		static SingletoneMonoBehaviour<T> _instance = null;

		public static T instance {
			get {
				// The lookup happens only when nothing is registered, and it may still return null
				// if no object of type T exists.
				if (_instance == null) {
					_instance = FindObjectOfType<T>();
				}
				return _instance as T;
			}
		}

		protected virtual void Awake()
		{
			// Only the first instance to wake is kept. Later instances do not replace it.
			if (_instance == null) {
				_instance = this;
			}
		}

		public bool systemReady {
			get {
				return _systemReady;
			}
		}

		protected System.Collections.IEnumerator Start()
		{
			// Once setup is done, later singletons skip the wait and become ready in the same
			// Start call.
			if (!SystemObject.systemSetupDone) {
				// begin system setup
				if (instance is SystemObject) {
					Debug.Log("Begin system setup:" + Time.frameCount);
					
					Debug.Log("AntiCheatSystem.instance.Setup:" + Time.frameCount);
					SingletoneMonoBehaviour<AntiCheatSystem>.instance.Setup();
					
					Debug.Log("Wait GameDataManager.instance != null:" + Time.frameCount);
					// Waits frame by frame until a GameDataManager exists, because game data is
					// loaded from it a few steps later.
					while (SingletoneMonoBehaviour<GameDataManager>.instance == null) {
						yield return null;
					}

					Debug.Log("AudioManager.instance.Setup:" + Time.frameCount);
					SingletoneMonoBehaviour<AudioManager>.instance.Setup();

					Debug.Log("LocalizeTextHelper.Load:" + Time.frameCount);
					LocalizeTextHelper.Load(LanguageData.current.language);

					Debug.Log("MasterData.MasterDataExtension.Preprocess:" + Time.frameCount);
					MasterData.MasterDataExtension.Preprocess();

					Debug.Log("GameDataManager.instance.CoLoadGameData:" + Time.frameCount);
					yield return SingletoneMonoBehaviour<GameDataManager>.instance.CoLoadGameData();

					Debug.Log("AudioManager.instance.SetMuteBGM:" + Time.frameCount);
					// The mute settings are applied after CoLoadGameData, because they read
					// GameData.current.
					SingletoneMonoBehaviour<AudioManager>.instance.SetMuteBGM(GameData.current.muteBGM);
					
					Debug.Log("AudioManager.instance.SetMuteSE:" + Time.frameCount);
					SingletoneMonoBehaviour<AudioManager>.instance.SetMuteSE(GameData.current.muteSE);
					
					Debug.Log("BackKeyObserver.StartObserve:" + Time.frameCount);
					BackKeyObserver.StartObserve();

					Debug.Log("============== Done system setup:" + Time.frameCount + " =====================");

					SystemObject.systemSetupDone = true;
				} else {
					while (!SystemObject.systemSetupDone) {
						yield return null;
					}
				}
				// One extra frame passes after setup, or after the wait, before the object is
				// marked ready.
				yield return null;
			}

			_systemReady = true;
			OnSystemReady();
		}

		protected virtual void OnSystemReady()
		{
		}

		protected virtual void OnDestroy()
		{
			// The slot is cleared only by the registered instance, so destroying a duplicate
			// leaves it in place.
			if (_instance == this) {
				_instance = null;
			}
		}
	}
}
