/*
 * A singleton whose Setup only writes a log line.
 */
using UnityEngine;

namespace App
{
	/// <summary>
	/// チート対策の準備。システムの初期化で最初に呼ばれる。
	/// </summary>
	public class AntiCheatSystem : SingletoneMonoBehaviour<AntiCheatSystem>
	{
		public void Setup()
		{
			Debug.Log( "AntiCheatSystem.Setup" );
		}
	}
}
