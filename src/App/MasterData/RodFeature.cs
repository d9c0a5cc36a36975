using System.Collections.Generic;
using UnityEngine;
using App.MasterEnum;

namespace App.MasterData
{
	///<summary>
	///竿効果マスタ
	///</summary>
	public class RodFeature
	{
		/// <summary>
		/// RIDX values are positions in _recoards, not ids; _keymap uses them to pick a record, so
		/// reordering or inserting a record requires updating these in step.
		/// </summary>
		private enum RIDX : int
		{
			_0 = 0,
			_1 = 1,
			_2 = 2,
			_3 = 3,
		}

		///<summary>
		///ID
		///</summary>
		private App.MasterEnum.RodFeature id_;

		///<summary>
		///用途名
		///</summary>
		private int value_;

		///<summary>
		///テーブルデータ
		///</summary>
		private static readonly RodFeature[] _recoards = {
			///<summary>
			///なし
			///</summary>
			new RodFeature(App.MasterEnum.RodFeature.None, 0),
			///<summary>
			///蘇生
			///</summary>
			new RodFeature(App.MasterEnum.RodFeature.Revive, 1),
			///<summary>
			///スキルゲージ回復
			///</summary>
			new RodFeature(App.MasterEnum.RodFeature.SkillGuageFull, 2),
			///<summary>
			///ランダム
			///</summary>
			new RodFeature(App.MasterEnum.RodFeature.Random, 3),
		};

		///<summary>
		///idを引数としたディクショナリ
		///</summary>
		private static readonly Dictionary<int, RodFeature> _keymap = new Dictionary<int, RodFeature>() {
			{(int)App.MasterEnum.RodFeature.None, _recoards[(int)RIDX._0]},
			{(int)App.MasterEnum.RodFeature.Revive, _recoards[(int)RIDX._1]},
			{(int)App.MasterEnum.RodFeature.SkillGuageFull, _recoards[(int)RIDX._2]},
			{(int)App.MasterEnum.RodFeature.Random, _recoards[(int)RIDX._3]},
		};

		///<summary>
		///コンストラクタ
		///</summary>
		public RodFeature(App.MasterEnum.RodFeature id, int value)
		{
			// Setting through the private setters means a record's fields can only be set here, so
			// the table stays fixed after static initialisation.
			this.id = id;
			this.value = value;
		}

		/// <summary>
		/// 全レコードの取得
		/// </summary>
		public static RodFeature[] recoards { get { return _recoards; } }

		/// <summary>
		/// ID でのアクセサ
		/// </summary>
		public App.MasterEnum.RodFeature id
		{ 
			get { return this.id_; } 
			private set { this.id_ = value; }
		}

		/// <summary>
		/// 用途名 でのアクセサ
		/// </summary>
		public int value
		{ 
			get { return this.value_; } 
			private set { this.value_ = value; }
		}

		/// <summary>
		/// IDを指定してのレコードの取得
		/// </summary>
		public static RodFeature Select(App.MasterEnum.RodFeature id) {
			// Any id with no _keymap entry, including a value cast from an int outside the enum,
			// yields null rather than throwing, so callers must check for null.
			RodFeature val;
			if (_keymap.TryGetValue((int)id, out val))
				return val;
			return null;
		}
	}
}
