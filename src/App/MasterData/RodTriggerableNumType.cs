using System.Collections.Generic;
using UnityEngine;
using App.MasterEnum;

namespace App.MasterData
{
	///<summary>
	///発動回数種別マスタ
	///</summary>
	public class RodTriggerableNumType
	{
		/// <summary>
		/// RIDX values index _recoards by position; None, OnceBattle and OnceRound must stay at 0,
		/// 1 and 2 for _keymap to pair each id with its record.
		/// </summary>
		private enum RIDX : int
		{
			_0 = 0,
			_1 = 1,
			_2 = 2,
		}

		///<summary>
		///ID
		///</summary>
		private App.MasterEnum.RodTriggerableNumType id_;

		///<summary>
		///用途名
		///</summary>
		private int value_;

		///<summary>
		///テーブルデータ
		///</summary>
		private static readonly RodTriggerableNumType[] _recoards = {
			///<summary>
			///なし
			///</summary>
			new RodTriggerableNumType(App.MasterEnum.RodTriggerableNumType.None, 0),
			///<summary>
			///戦闘中１回
			///</summary>
			new RodTriggerableNumType(App.MasterEnum.RodTriggerableNumType.OnceBattle, 1),
			///<summary>
			///ラウンド中１回
			///</summary>
			new RodTriggerableNumType(App.MasterEnum.RodTriggerableNumType.OnceRound, 2),
		};

		///<summary>
		///idを引数としたディクショナリ
		///</summary>
		private static readonly Dictionary<int, RodTriggerableNumType> _keymap = new Dictionary<int, RodTriggerableNumType>() {
			{(int)App.MasterEnum.RodTriggerableNumType.None, _recoards[(int)RIDX._0]},
			{(int)App.MasterEnum.RodTriggerableNumType.OnceBattle, _recoards[(int)RIDX._1]},
			{(int)App.MasterEnum.RodTriggerableNumType.OnceRound, _recoards[(int)RIDX._2]},
		};

		///<summary>
		///コンストラクタ
		///</summary>
		public RodTriggerableNumType(App.MasterEnum.RodTriggerableNumType id, int value)
		{
			// The private setters confine writes to this constructor, keeping each table record
			// fixed once built.
			this.id = id;
			this.value = value;
		}

		/// <summary>
		/// 全レコードの取得
		/// </summary>
		public static RodTriggerableNumType[] recoards { get { return _recoards; } }

		/// <summary>
		/// ID でのアクセサ
		/// </summary>
		public App.MasterEnum.RodTriggerableNumType id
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
		public static RodTriggerableNumType Select(App.MasterEnum.RodTriggerableNumType id) {
			// An id not among None, OnceBattle and OnceRound, such as an int cast into the enum,
			// finds no entry and returns null.
			RodTriggerableNumType val;
			if (_keymap.TryGetValue((int)id, out val))
				return val;
			return null;
		}
	}
}
