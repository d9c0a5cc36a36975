using System.Collections.Generic;
using UnityEngine;
using App.MasterEnum;

namespace App.MasterData
{
	///<summary>
	///鍛冶屋イベント報酬マスタ
	///</summary>
	public class RodSmithEventReward
	{
		/// <summary>
		/// Only one record exists, so _0 is the only valid position into _recoards.
		/// </summary>
		private enum RIDX : int
		{
			_0 = 0,
		}

		///<summary>
		///ID
		///</summary>
		private App.MasterEnum.RodSmithEventReward id_;

		///<summary>
		///イベント報酬ID
		///</summary>
		private int value_;

		///<summary>
		///報酬竿マスタID
		///</summary>
		private App.MasterEnum.Rod rod_;

		///<summary>
		///報酬竿をすでにもっている場合の報酬～GoldID～金
		///</summary>
		private int gold_;

		///<summary>
		///表示されるバージョン
		///</summary>
		private int releaseVer_;

		///<summary>
		///テーブルデータ
		///</summary>
		private static readonly RodSmithEventReward[] _recoards = {
			///<summary>
			///前科一犯おじさんの金づち
			///</summary>
			new RodSmithEventReward(App.MasterEnum.RodSmithEventReward.RodSmithEventReward_0001, 1, App.MasterEnum.Rod.None, 500000, 3),
		};

		///<summary>
		///idを引数としたディクショナリ
		///</summary>
		private static readonly Dictionary<int, RodSmithEventReward> _keymap = new Dictionary<int, RodSmithEventReward>() {
			{1, _recoards[(int)RIDX._0]},
		};

		///<summary>
		///コンストラクタ
		///</summary>
		public RodSmithEventReward(App.MasterEnum.RodSmithEventReward id, int value, App.MasterEnum.Rod rod, int gold, int releaseVer)
		{
			// Every field is assigned only here; the private setters leave the record unchanged
			// afterwards.
			this.id = id;
			this.value = value;
			this.rod = rod;
			this.gold = gold;
			this.releaseVer = releaseVer;
		}

		/// <summary>
		/// 全レコードの取得
		/// </summary>
		public static RodSmithEventReward[] recoards { get { return _recoards; } }

		/// <summary>
		/// ID でのアクセサ
		/// </summary>
		public App.MasterEnum.RodSmithEventReward id
		{ 
			get { return this.id_; } 
			private set { this.id_ = value; }
		}

		/// <summary>
		/// イベント報酬ID でのアクセサ
		/// </summary>
		public int value
		{ 
			get { return this.value_; } 
			private set { this.value_ = value; }
		}

		/// <summary>
		/// 報酬竿マスタID でのアクセサ
		/// </summary>
		public App.MasterEnum.Rod rod
		{ 
			get { return this.rod_; } 
			private set { this.rod_ = value; }
		}

		/// <summary>
		/// 報酬竿をすでにもっている場合の報酬～GoldID～金 でのアクセサ
		/// </summary>
		public int gold
		{ 
			get { return this.gold_; } 
			private set { this.gold_ = value; }
		}

		/// <summary>
		/// 表示されるバージョン でのアクセサ
		/// </summary>
		public int releaseVer
		{ 
			get { return this.releaseVer_; } 
			private set { this.releaseVer_ = value; }
		}

		/// <summary>
		/// IDを指定してのレコードの取得
		/// </summary>
		public static RodSmithEventReward Select(App.MasterEnum.RodSmithEventReward id) {
			// The key is the enum cast to int, but _keymap was built with the literal 1, so lookup
			// only succeeds when RodSmithEventReward_0001 equals 1; any other id returns null.
			RodSmithEventReward val;
			if (_keymap.TryGetValue((int)id, out val))
				return val;
			return null;
		}
	}
}
