/*
 * Places scene characters from a CharaSetupInfo. Setup resolves the SPA name and loads the prefab
 * for the CharaType. It then replaces whatever the caller's Instance held and fills that Instance
 * with the new object and its parts. The Instance is passed by ref and owned by the caller; Remove
 * detaches the touch action, destroys the object and resets the struct. Breeder prefabs are set up
 * through SimpleBreederCtrl, and other types load their SPA into the SpriteCtrl under "Sprite"
 * through SetCharaSPA. Facing, shadow, exclamation mark, touch action and an optional fade-in come
 * from the info and from the Person master record.
 */
using UnityEngine;
using DG.Tweening;
using App.SpriteAnim;

namespace App
{
	/// <summary>
	/// シーンに立たせるキャラクターの種類。種類ごとにプレハブが違う。
	/// </summary>
	public enum CharaType
	{
		None,
		SizeM,
		Breeder,
		Lucky,
	}

	/// <summary>
	/// キャラクター配置の指定
	/// </summary>
	public struct CharaSetupInfo
	{
		public CharaType _type;
		public MasterEnum.Person _person;
		public string _spaName;			// 空ならPersonのSPA
		public AnimationName _animName;
		public bool _useFront;			// false なら後ろ向き（左右反転）
		public bool _exclamation;
		public System.Action _onTouch;
		public bool _fadeIn;

		public CharaSetupInfo(CharaType type, MasterEnum.Person person, string spaName, AnimationName animName, bool useFront = true, bool exclamation = false, System.Action onTouch = null, bool fadeIn = false)
		{
			_type = type;
			_person = person;
			_spaName = spaName;
			_animName = animName;
			_useFront = useFront;
			_exclamation = exclamation;
			_onTouch = onTouch;
			_fadeIn = fadeIn;
		}
	}

	/// <summary>
	/// キャラクターの生成と削除
	/// </summary>
	public static class CharaSetup
	{
		private const float FadeInDuration = 0.5f;

		/// <summary>
		/// 配置したキャラクター
		/// </summary>
		public struct Instance
		{
			public GameObject go;
			public CharaType type;
			public MasterEnum.Person person;
			public string spaName;
			public SpriteCtrl spriteCtrl;
			public SimpleBreederCtrl breederCtrl;
			public GameObject exclamation;
			public SpriteRenderer exclamRenderer;

			public bool IsActive()
			{
				return go != null && go.activeSelf;
			}
		}

		public static string PrefabPath(CharaType type)
		{
			// The enum name forms the path, e.g. SizeM gives Prefab/Chara/CharaSizeM.
			return "Prefab/Chara/Chara" + type;
		}

		/// <summary>
		/// location の下にキャラクターを作る。前のキャラクターは消す。作れなければ false。
		/// </summary>
		public static bool Setup(ref CharaSetupInfo info, Transform location, ref Instance inst)
		{
			// Every failure check runs before Remove, so a failed Setup leaves the previous
			// character in place.
			if (info._type == CharaType.None || location == null)
			{
				return false;
			}

			MasterData.Person mstPerson = (info._person != MasterEnum.Person.None) ? MasterData.Person.Select(info._person) : null;
			// An explicit _spaName wins, otherwise the Person's SPA is used; with Person.None and
			// no name, Setup fails.
			string spaName = !string.IsNullOrEmpty(info._spaName) ? info._spaName : (mstPerson != null ? mstPerson.SPA : null);
			if (string.IsNullOrEmpty(spaName))
			{
				Debug.LogWarning("CharaSetup: no SPA for " + info._person);
				return false;
			}

			var prefab = ResourceLoader.Load<GameObject>(PrefabPath(info._type));
			if (prefab == null)
			{
				Debug.LogWarning("CharaSetup: prefab not found => " + PrefabPath(info._type));
				return false;
			}

			// The old character goes only once the prefab is known to load.
			Remove(ref inst);

			GameObject go = Object.Instantiate(prefab, location);
			go.transform.localPosition = Vector3.zero;

			inst.go = go;
			inst.type = info._type;
			inst.person = info._person;
			inst.spaName = spaName;

			if (info._type == CharaType.Breeder)
			{
				inst.breederCtrl = go.GetComponent<SimpleBreederCtrl>();
				inst.breederCtrl.Initialize(spaName, GameData.current.breederData.equipRod, info._animName);
				inst.spriteCtrl = inst.breederCtrl.spriteCtrl;
			}
			else
			{
				inst.breederCtrl = null;
				inst.spriteCtrl = go.transform.Find("Sprite").GetComponentInChildren<SpriteCtrl>(true);
				SetCharaSPA(inst.spriteCtrl, spaName, info._animName);
			}

			// The flip is an XOR of the master's SPADir and facing backward: with SPADir nonzero
			// and _useFront false the sprite ends up unflipped, while with SPADir 0 and _useFront
			// false it is flipped.
			bool flip = (mstPerson != null && mstPerson.SPADir != 0) != !info._useFront;
			inst.spriteCtrl.GetSpriteRenderer().flipX = flip;

			Transform shadow = go.transform.Find("Shadow");
			// Without a Person record, the prefab's own shadow placement stays.
			if (shadow != null && mstPerson != null)
			{
				shadow.localPosition = new Vector3(mstPerson.shadowOffsetX, mstPerson.shadowOffsetY, 0f);
				shadow.localScale = Vector3.one * mstPerson.shadowScale;
			}

			Transform exclam = go.transform.Find("Exclamation");
			inst.exclamation = (exclam != null) ? exclam.gameObject : null;
			inst.exclamRenderer = (exclam != null) ? exclam.GetComponentInChildren<SpriteRenderer>(true) : null;
			if (exclam != null)
			{
				if (mstPerson != null)
				{
					exclam.localPosition = new Vector3(0f, mstPerson.exclamOffset, 0f);
				}
				// The mark's visibility is set even without a master record; only its height needs
				// one.
				exclam.gameObject.SetActive(info._exclamation);
			}

			TouchRect touchRect = go.GetComponentInChildren<TouchRect>(true);
			if (touchRect != null)
			{
				touchRect.SetAction(info._onTouch);
			}

			if (info._fadeIn)
			{
				SpriteRenderer renderer = inst.spriteCtrl.GetSpriteRenderer();
				Color color = renderer.color;
				color.a = 0f;
				renderer.color = color;
				// Alpha starts at 0 and tweens to 1 over 0.5 s through DOTween; only the main
				// sprite renderer fades.
				renderer.DOFade(1f, FadeInDuration);
			}
			return true;
		}

		/// <summary>
		/// SPAを読み込んで再生する
		/// </summary>
		public static void SetCharaSPA(SpriteCtrl spriteCtrl, string spaName, AnimationName animName)
		{
			string path = AppPath.LoadPath_CharaSPA(spaName);
			SpriteData data = ResourceLoader.Load<SpriteData>(path);
			// If the asset is missing, the SpriteCtrl keeps whatever data it had and nothing new
			// plays.
			if (data == null)
			{
				Debug.LogWarning("SPA Dataが見つかりません => " + path);
				return;
			}
			spriteCtrl.SetData(data);
			spriteCtrl.Play(animName, 1.0f);
		}

		public static void Remove(ref Instance inst)
		{
			if (inst.go != null)
			{
				TouchRect touchRect = inst.go.GetComponentInChildren<TouchRect>(true);
				if (touchRect != null)
				{
					// The action is cleared first, because Destroy only removes the object after
					// the current frame.
					touchRect.SetAction(null);
				}
				Object.Destroy(inst.go);
			}
			// The reset runs even when go was already null, so every reference ends null and type
			// ends None.
			inst = default(Instance);
		}
	}
}
