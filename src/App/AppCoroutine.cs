/*
 * Lets code that is not a MonoBehaviour start Unity coroutines by running them on the shared
 * AppCoroutine instance, so each coroutine lives as long as that object does.
 */
using UnityEngine;
using System.Collections;

namespace App
{
	public class AppCoroutine : SingletoneMonoBehaviour<AppCoroutine>
	{
		public static void Run( IEnumerator enumrator )
		{
			instance.StartCoroutine( enumrator );
		}
	}
}
