/*
 * Instantiates the serialized prefab as a child during Awake and, when flagged, plays the spawned
 * root's particle system together with its children.
 */
using UnityEngine;

namespace App
{

/// <summary>
/// とりあえずプレハブ表示でエフェクト表示するやつ。
///
/// 完全に消えたオブジェクトを表示したい時とかに使う。
/// </summary>
public class EffectPrefabSpawner : MonoBehaviour
{
	[SerializeField]
	private GameObject _prefab = null;

	[SerializeField]
	private bool _playOnAwake = false;

	void Awake()
	{
		GameObject inst = Instantiate(_prefab, transform);

		if(_playOnAwake)
		{
			ParticleSystem pSys = inst.GetComponent<ParticleSystem>();
			pSys.Play( true);
		}
	}
}

}
