/*
 * Wraps one master ability row with two battle flags. activatable is cleared by AbilityCtrl for
 * one-shot abilities. displayRequest is set by RequireDisplay and cleared once the UI has been
 * told. Effect values come from effValue, either raw or divided by 100.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using App;

namespace App.Battle
{
	// アビリティ情報.
	public class AbilityModule
	{
		MasterData.Ability _abilityData = null;
		public MasterData.Ability abilityData { get { return _abilityData; } }
		public MasterEnum.Ability ability { get { return _abilityData.id; } }
		public MasterEnum.AbilityKind kind { get { return _abilityData.kind; } }
		public int level { get { return _abilityData.level; } }

		public bool activatable { get; set; }
		public bool displayRequest { get; private set; }

		//------------------------------------------------------------------------------------------
		// Public Method.
		//------------------------------------------------------------------------------------------

		public AbilityModule() { }

		// 初期化.
		public void Initialize(MasterData.Ability abilityData)
		{
			// Must run before any getter, because the getters dereference _abilityData; it also
			// resets activatable to true.
			_abilityData = abilityData;
			activatable = true;
		}

		//------------------------------------------------------------------------------------------
		// 以下参照メソッド.

		// アビリティの効果表示をリクエストする.
		public void RequireDisplay()
		{
			displayRequest = true;
		}

		// リクエストの処理を終えた時に呼ぶ.
		public void ProccessedDisplayRequest()
		{
			displayRequest = false;
		}

		public int GetValueInt() { return _abilityData.effValue; }
		/// <summary>
		/// Example: an effValue of 25 returns 0.25.
		/// </summary>
		public float GetValuePercentage() { return GetValueInt() / 100.0f; }
	}
}
