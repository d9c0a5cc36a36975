/*
 * Instantiates the assigned prefab as a child of this object when it awakes.
 */
using UnityEngine;

namespace App
{
	public class PrefabSpawner : MonoBehaviour
	{
		[SerializeField]
		GameObject	_prefab;

		void Awake()
		{
			GameObject.Instantiate( _prefab, transform );
		}
	}
}
