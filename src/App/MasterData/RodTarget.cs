using System.Collections.Generic;
using UnityEngine;
using App.MasterEnum;

namespace App.MasterData
{
	///<summary>
	///竿効果対象マスタ
	///</summary>
	public class RodTarget
	{
		/// <summary>
		/// Each RIDX value is an index into _recoards; _keymap relies on None, MySelf and Enemy
		/// sitting at positions 0, 1 and 2.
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
		private App.MasterEnum.RodTarget id_;

		///<summary>
		///用途名
		///</summary>
		private int value_;

		///<summary>
		///テーブルデータ
		///</summary>
		private static readonly RodTarget[] _recoards = {
			///<summary>
			///なし
			///</summary>
			new RodTarget(App.MasterEnum.RodTarget.None, 0),
			///<summary>
			///自分
			///</summary>
			new RodTarget(App.MasterEnum.RodTarget.MySelf, 1),
			///<summary>
			///相手
			///</summary>
			new RodTarget(App.MasterEnum.RodTarget.Enemy, 2),
		};

		///<summary>
		///idを引数としたディクショナリ
		///</summary>
		private static readonly Dictionary<int, RodTarget> _keymap = new Dictionary<int, RodTarget>() {
			{(int)App.MasterEnum.RodTarget.None, _recoards[(int)RIDX._0]},
			{(int)App.MasterEnum.RodTarget.MySelf, _recoards[(int)RIDX._1]},
			{(int)App.MasterEnum.RodTarget.Enemy, _recoards[(int)RIDX._2]},
		};

		///<summary>
		///コンストラクタ
		///</summary>
		public RodTarget(App.MasterEnum.RodTarget id, int value)
		{
			// Fields are written only by the constructor, so records built into _recoards cannot
			// be changed by callers.
			this.id = id;
			this.value = value;
		}

		/// <summary>
		/// 全レコードの取得
		/// </summary>
		public static RodTarget[] recoards { get { return _recoards; } }

		/// <summary>
		/// ID でのアクセサ
		/// </summary>
		public App.MasterEnum.RodTarget id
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
		public static RodTarget Select(App.MasterEnum.RodTarget id) {
			// Returns null for any id not in _keymap; callers need a null check before reading id
			// or value.
			RodTarget val;
			if (_keymap.TryGetValue((int)id, out val))
				return val;
			return null;
		}
	}
}
