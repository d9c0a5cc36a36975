using System.Collections.Generic;
using UnityEngine;
using App.MasterEnum;

namespace App.MasterData
{
	///<summary>
	///発動トリガー種別マスタ
	///</summary>
	public class RodTriggerType
	{
		/// <summary>
		/// RIDX is an array position, not a value: Dead is stored with value 4 but sits at position
		/// 3, so _3 picks it.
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
		private App.MasterEnum.RodTriggerType id_;

		///<summary>
		///用途名
		///</summary>
		private int value_;

		///<summary>
		///テーブルデータ
		///</summary>
		private static readonly RodTriggerType[] _recoards = {
			///<summary>
			///なし
			///</summary>
			new RodTriggerType(App.MasterEnum.RodTriggerType.None, 0),
			///<summary>
			///即時発動
			///</summary>
			new RodTriggerType(App.MasterEnum.RodTriggerType.Instant, 1),
			///<summary>
			///特定戦法発動時
			///</summary>
			new RodTriggerType(App.MasterEnum.RodTriggerType.Specific, 2),
			///<summary>
			///死亡時
			///</summary>
			new RodTriggerType(App.MasterEnum.RodTriggerType.Dead, 4),
		};

		///<summary>
		///idを引数としたディクショナリ
		///</summary>
		private static readonly Dictionary<int, RodTriggerType> _keymap = new Dictionary<int, RodTriggerType>() {
			{(int)App.MasterEnum.RodTriggerType.None, _recoards[(int)RIDX._0]},
			{(int)App.MasterEnum.RodTriggerType.Instant, _recoards[(int)RIDX._1]},
			{(int)App.MasterEnum.RodTriggerType.Specific, _recoards[(int)RIDX._2]},
			{(int)App.MasterEnum.RodTriggerType.Dead, _recoards[(int)RIDX._3]},
		};

		///<summary>
		///コンストラクタ
		///</summary>
		public RodTriggerType(App.MasterEnum.RodTriggerType id, int value)
		{
			// Only this constructor writes the fields; the private setters keep records unchanged
			// after creation.
			this.id = id;
			this.value = value;
		}

		/// <summary>
		/// 全レコードの取得
		/// </summary>
		public static RodTriggerType[] recoards { get { return _recoards; } }

		/// <summary>
		/// ID でのアクセサ
		/// </summary>
		public App.MasterEnum.RodTriggerType id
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
		public static RodTriggerType Select(App.MasterEnum.RodTriggerType id) {
			// Lookup is by the enum cast to int, never by value; asking for an id outside the four
			// entries returns null instead of throwing.
			RodTriggerType val;
			if (_keymap.TryGetValue((int)id, out val))
				return val;
			return null;
		}
	}
}
