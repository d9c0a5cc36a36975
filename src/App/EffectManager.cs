/*
 * Plays pooled particle effects and hands out an integer hash per play, which callers use to
 * query, re-sort or stop it. Every Play goes through Instantiate, which either reuses an unused
 * instance loaded from the same prefab path or loads and instantiates a new one under the
 * _EffectRoot object, then applies sorting and assigns a fresh hash. StopInstance returns an
 * instance to the pool by clearing its used flag, and Update does this automatically once a
 * particle system is no longer alive. The pool only shrinks through the two destroy methods.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using MasterEnum = App.MasterEnum;
using MasterData = App.MasterData;

namespace App
{

/// <summary>
/// エフェクト管理クラス
/// </summary>
public class EffectManager : App.SingletoneMonoBehaviour<EffectManager>
{

	/// <summary>
	/// One pooled effect object: used marks it as in play, hash identifies the current play, and
	/// path is the key for reuse.
	/// </summary>
	public class Instance
	{
		public GameObject go;
		private Transform _transform;
		public int hash;
		public string path;
		public MasterEnum.Effect effID;
		public MasterData.Effect mstEffect;
		public bool used;
		public ParticleSystem psys;
		private ParticleSystemRenderer[] _renderers;

		public Transform transform { get { return _transform ?? (_transform = go.GetComponent<Transform>()); } }
		/// <summary>
		/// Collected on first access, with the root included and inactive children excluded, then
		/// reused for every sorting change.
		/// </summary>
		public ParticleSystemRenderer[] renderers { get {
				if(_renderers == null)
				{
					_renderers = go.GetComponentsInChildrenWithThis<ParticleSystemRenderer>(false);
				}
				return _renderers;
			} }
	}

	private Transform _effectRootTrans;

	private List<Instance> _instancePool = new List<Instance>();

	/// <summary>
	/// Static and only ever incremented, so hashes stay unique across pooled instances, including
	/// reused ones, because a reused instance is given a new hash.
	/// </summary>
	private static int _hashSeed = 0;
	private const int DefaultSortingOrder = 0;

	protected override void Awake()
	{
		base.Awake();

		_effectRootTrans = new GameObject("_EffectRoot").transform;
		_effectRootTrans.SetParent(transform);
	}
	
	public IEnumerator CoPlay(MasterEnum.Effect ID, Vector3 pos, bool unscaledTime = false)
	{
		var hash = Play(ID, pos, unscaledTime);

		// Ends when the effect stops playing or its instance is released, since a released
		// instance no longer matches the hash.
		while(IsPlaying(hash))
		{
			yield return null;
		}
	}

	/// <summary>
	/// エフェクト再生
	/// </summary>
	/// <returns>インスタンスのハッシュ値.</returns>
	public int Play(MasterEnum.Effect ID, bool unscaledTime = false)
	{
		return Play(ID, Vector3.zero, unscaledTime);
	}

	/// <summary>
	/// エフェクト再生
	/// </summary>
	/// <returns>インスタンスのハッシュ値.</returns>
	public int Play(MasterEnum.Effect ID, Vector3 pos, bool unscaledTime = false)
	{
		var inst = Instantiate(ID);
		
		inst.transform.position = pos;
		// Resetting the time makes a reused instance start from the beginning.
		inst.psys.time = 0;
		inst.psys.Play();

		var main = inst.psys.main;
		// Set after Instantiate, which resets a reused instance to scaled time, so every ID-based
		// play states the setting explicitly.
		main.useUnscaledTime = unscaledTime;

		return inst.hash;
	}

	/// <summary>
	/// エフェクト再生
	/// </summary>
	/// <returns>インスタンスのハッシュ値.</returns>
	public int Play(string path, Vector3 pos)
	{
		// Uses the effect sorting layer and order 0. A new instance keeps the prefab's
		// unscaled-time setting, while a reused one has it reset to false by Instantiate.
		var inst = Instantiate(path, AppConst.SortingLayerID_Effect, DefaultSortingOrder);

		inst.transform.position = pos;
		inst.psys.time = 0;
		inst.psys.Play();
		
		return inst.hash;
	}

	/// <summary>
	/// 全エフェクト停止
	/// </summary>
	public void StopAll()
	{
		for (int i = 0; i < _instancePool.Count; i++)
		{
			var inst = _instancePool[i];
			if (inst.used)
			{
				StopInstance(inst);
			}
		}
	}

	/// <summary>
	/// 一部のエフェクト停止
	/// </summary>
	/// <param name="hashes">停止させたいエフェクトのハッシュ値指定</param>
	public void Stop(IEnumerable<int> hashes)
	{
		foreach (var hash in hashes)
		{
			Stop(hash, true);
		}
	}

	/// <summary>
	/// エフェクト停止
	/// </summary>
	/// <param name="hash">停止させたいエフェクトのハッシュ値指定</param>
	public void Stop(int hash, bool withClear=true)
	{
		for (int i = 0; i < _instancePool.Count; i++)
		{
			var inst = _instancePool[i];
			if (inst.used && inst.hash == hash)
			{
				StopInstance(inst, withClear);
			}
		}
	}

	/// <summary>
	/// エフェクト停止
	/// </summary>
	/// <param name="ID">停止させたいエフェクトのエフェクトID指定</param>
	public void Stop(MasterEnum.Effect ID, bool withClear = true)
	{
		for (int i = 0; i < _instancePool.Count; i++)
		{
			var inst = _instancePool[i];
			if (inst.used && inst.effID == ID)
			{
				StopInstance(inst, withClear);
			}
		}
	}

	/// <summary>
	/// エフェクト再生中かどうか（使われっぱなし系エフェクト用）
	/// </summary>
	public bool IsPlaying(MasterEnum.Effect ID)
	{
		for (int i = 0; i < _instancePool.Count; i++)
		{
			var inst = _instancePool[i];
			if (inst.used && inst.effID == ID)
			{
				// Returns the state of the first used instance with this ID in pool order, even if
				// others with the same ID exist.
				return inst.psys.isPlaying;
			}
		}
		return false;
	}

	/// <summary>
	/// エフェクト再生中かどうか
	/// </summary>
	public bool IsPlaying(int hash)
	{
		Instance inst = FindUsedInstance(hash);
		if (inst == null)
		{
			return false;
		}

		// An unknown or released hash reports false.
		return inst.psys.isPlaying;
	}

	/// <summary>
	/// ソートオーダー変更
	/// </summary>
	public void SetSortingOrder(int hash, int order)
	{
		Instance inst = FindUsedInstance(hash);

		for (int i = 0; i < inst.renderers.Length; i++)
		{
			var rend = inst.renderers[i];
			rend.sortingOrder = order;
		}
	}

	/// <summary>
	/// ソートレイヤー変更.
	/// </summary>
	public void SetSortingLayer(int hash, int layer)
	{
		Instance inst = FindUsedInstance(hash);

		for (int i = 0; i < inst.renderers.Length; i++)
		{
			var rend = inst.renderers[i];
			rend.sortingLayerID = layer;
		}
	}

	/// <summary>
	/// Transform取得
	/// </summary>
	public Transform GetTransform(int hash)
	{
		Instance inst = FindUsedInstance(hash);
		return inst.transform;
	}

	/// <summary>
	/// エフェクトをインスタンス化.
	/// </summary>
	/// <returns>エフェクト.</returns>
	Instance Instantiate(MasterEnum.Effect ID)
	{
		MasterData.Effect mstEffect = MasterData.Effect.Select(ID);
		var inst = Instantiate(mstEffect.path, mstEffect.sortingLayerID, mstEffect.sortingOrder);
		// These must be set after the call, because the inner Instantiate resets effID to None and
		// mstEffect to null.
		inst.effID = ID;
		inst.mstEffect = mstEffect;
		return inst;
	}

	/// <summary>
	/// エフェクトをインスタンス化.
	/// </summary>
	/// <returns>エフェクト.</returns>
	/// <param name="path">Path.</param>
	Instance Instantiate(string path, int sortingLayerID, int sortingOrder)
	{
		// Reuse is keyed by path only, so the ID-based and path-based Play share pooled objects
		// loaded from the same prefab.
		var inst = FindUnusedInstance(path);
		if (inst == null)
		{
			var prefab = ResourceLoader.Load<GameObject>(path);
			var go = Instantiate(prefab, _effectRootTrans);

			inst = new Instance();
			inst.path = path;
			inst.used = true;
			// A new hash is assigned on creation and on every reuse, so an old hash never matches
			// a later play.
			inst.hash = ++_hashSeed;
			inst.go = go;
			inst.psys = go.GetComponent<ParticleSystem>();
			if ( inst.psys == null)
			{
				// Falls back to the first particle system in the children when the root has none.
				inst.psys = go.GetComponentInChildren<ParticleSystem>();
			}
			for (int i = 0; i < inst.renderers.Length; i++)
			{
				var rend = inst.renderers[i];
				rend.sortingOrder = sortingOrder;
				rend.sortingLayerID = sortingLayerID;
			}

			_instancePool.Add(inst);
		}
		else
		{
			// Reactivated because a stop with clear deactivates the object.
			inst.go.SetActive(true);
			inst.used = true;
			inst.hash = ++_hashSeed;
			var main = inst.psys.main;
			main.useUnscaledTime = false;
			for (int i = 0; i < inst.renderers.Length; i++)
			{
				var rend = inst.renderers[i];
				rend.sortingOrder = sortingOrder;
				rend.sortingLayerID = sortingLayerID;
			}

		}

		inst.effID = MasterEnum.Effect.None;
		inst.mstEffect = null;
		return inst;
	}
	
	/// <summary>
	/// 再生中のエフェクトを探す
	/// </summary>
	public Instance FindUsedInstance(int hash)
	{
		for (int i = 0; i < _instancePool.Count; i++)
		{
			var inst = _instancePool[i];
			if (inst.used && inst.hash == hash)
			{
				return inst;
			}
		}
		return null;
	}

	/// <summary>
	/// 再生されていないエフェクトを探す
	/// </summary>
	public Instance FindUnusedInstance(string path)
	{
		for (int i = 0; i < _instancePool.Count; i++)
		{
			var inst = _instancePool[i];
			if (!inst.used && inst.path == path)
			{
				return inst;
			}
		}
		return null;
	}

	/// <summary>
	/// 特定Prefabに属する再生されていないインスタンスを削除する.
	/// </summary>
	public void DestoryInstancies(string path)
	{
		// Iterates backwards so RemoveAt does not shift entries not yet visited. Used instances
		// for the path are kept.
		for (int i = (_instancePool.Count - 1); i >= 0; i--)
		{
			var inst = _instancePool[i];
			if (!inst.used && inst.path == path)
			{
                GameObject.Destroy(inst.go);
                _instancePool.RemoveAt(i);
            }
        }
    }

	/// <summary>
	/// インスタンスをすべて削除する.
	/// 
	/// ※インスタンスが使われていないかどうか、等はチェックしていないため注意.
	/// </summary>
	public void DestroyAllInstances()
	{
		for (int i = 0; i < _instancePool.Count; i++)
		{
			var inst = _instancePool[i];
			// Used instances are destroyed too, and once the pool is cleared no earlier hash is
			// found again.
			Destroy(inst.go);
        }
        _instancePool.Clear();
    }

	/// <summary>
	/// エフェクト停止
	/// </summary>
	void StopInstance(Instance instance, bool withClear = true)
	{
		if (withClear)
		{
			// Stop with its defaults halts emission and clears existing particles, and then the
			// object is hidden.
			instance.psys.Stop();
			instance.go.SetActive(false);
		}
		else
		{
			// Without clear, live particles finish while the object stays active, though it is
			// already free for reuse and Update no longer watches it.
			instance.psys.Stop(true, ParticleSystemStopBehavior.StopEmitting);
		}

		instance.used = false;
		// Kills any DOTween tweens targeting the transform so movement from a previous play does
		// not carry into the next reuse.
		instance.transform.DOKill();
	}

	void Update()
	{
		for (int i = 0; i < _instancePool.Count; i++)
		{
			var inst = _instancePool[i];
			if (inst.used)
			{
				// IsAlive turns false once the system has stopped emitting and no particles
				// remain, so finished effects return to the pool with a full clear.
				if(!inst.psys.IsAlive())
				{
					StopInstance(inst);
				}
			}
		}
	}
}

}
