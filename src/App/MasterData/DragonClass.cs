/*
 * Holds a fixed table of three dragon class records, each pairing a MasterEnum.DragonClass id with
 * an int value. The static constructor builds the table once. Select finds a record by id through
 * an int-keyed dictionary, and recoards exposes the rows in declaration order.
 */
using System.Collections.Generic;
using UnityEngine;
using App;

namespace App.MasterData
{
    public class DragonClass
    {
        #region フィールド
        private MasterEnum.DragonClass id_;
        private int value_;

        #endregion
        #region プロパティ
        public MasterEnum.DragonClass id{get{return id_;}private set{id_=(value);}}
        public int value{get{return value_;}private set{value_=(value);}}

        #endregion
        #region 静的フィールド
        private static readonly DragonClass[] _recoards;
        private static readonly Dictionary<int , DragonClass> _keymap;
        #endregion

        private enum RIDX : int
        {
            _0 = 0,
            _1 = 1,
            _2 = 2,
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
					public DragonClass( MasterEnum.DragonClass id , int value )
		{
			this.id = id;
			this.value = value;
		}
        public static DragonClass[] recoards
        {
            get { return _recoards; }
        }


		/// <summary>
		/// Casts id to int and looks it up among the dictionary keys, which are the literals 0 to 2
		/// added below; any other id returns null instead of throwing.
		/// </summary>
		public static DragonClass Select( MasterEnum.DragonClass id ) {
			DragonClass result;
			if( _keymap.TryGetValue( ( int )id , out result ) ){
				return result;
			}
			return null;
		}
		
		static DragonClass()
		{
			_recoards = new DragonClass[3]
			{
                new DragonClass(MasterEnum.DragonClass.None, 0),
				new DragonClass(MasterEnum.DragonClass.Ground, 1),
				new DragonClass(MasterEnum.DragonClass.Flying, 2),
            };
			Dictionary<int, DragonClass> dic_ = new Dictionary<int , DragonClass>();
			// Dictionary.Add throws on a repeated key, so keys must stay unique or type
			// initialization fails.
			dic_.Add(0, _recoards[ ( int )RIDX._0 ]);
			dic_.Add(1, _recoards[ ( int )RIDX._1 ]);
			dic_.Add(2, _recoards[ ( int )RIDX._2 ]);
			_keymap = dic_;
		}
    }

}
