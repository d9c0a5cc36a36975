/*
 * Keeps the shop products that have been unlocked, in four lists (rods, food, ability and special
 * items), each entry holding a master id and a new mark. Initialize rebuilds the lists from the
 * master tables up to the shop skill level reachable without skill points. Later unlocks go
 * through the OpenNew methods, and the RemoveNewMarks methods clear marks per list. The existsAny
 * properties are worked out on each read and never saved.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using MessagePack;

namespace App
{
	/// <summary>
	/// 武器屋 (ロッド・アイテム) の解放済み商品。ショップスキルのレベルで解放される。
	/// </summary>
	[DataContract]
	[MessagePackObject( true )]
	public class ShopOpenData
	{
		[DataContract]
		[MessagePackObject( true )]
		public class OpenProduct
		{
			[DataMember]
			public int masterID;

			[DataMember]
			public bool newMark;
		}

		[DataMember]
		public List<OpenProduct> openedRodList = new List<OpenProduct>();

		[DataMember]
		public List<OpenProduct> openedFoodList = new List<OpenProduct>();

		[DataMember]
		public List<OpenProduct> openedAbilityList = new List<OpenProduct>();

		[DataMember]
		public List<OpenProduct> openedSpecialList = new List<OpenProduct>();

		/// <summary>
		/// Marked to be left out of both serializers, so it is recomputed from the lists instead of
		/// being stored.
		/// </summary>
		[IgnoreDataMember]
		[IgnoreMember]
		public bool existsAnyNewRod { get { return ExistsNew( this.openedRodList ); } }

		[IgnoreDataMember]
		[IgnoreMember]
		public bool existsAnyNewFood { get { return ExistsNew( this.openedFoodList ); } }

		[IgnoreDataMember]
		[IgnoreMember]
		public bool existsAnyNewAbility { get { return ExistsNew( this.openedAbilityList ); } }

		[IgnoreDataMember]
		[IgnoreMember]
		public bool existsAnyNewSpecial { get { return ExistsNew( this.openedSpecialList ); } }

		[IgnoreDataMember]
		[IgnoreMember]
		public bool existsAnyNewProduct
		{
			get { return this.existsAnyNewRod || this.existsAnyNewFood || this.existsAnyNewAbility || this.existsAnyNewSpecial; }
		}

		/// <summary>
		/// 解放をやり直す。スキルポイントを使わずに得られるショップスキルのレベルまでの商品を並べる。
		/// </summary>
		public void Initialize()
		{
			this.openedRodList.Clear();
			this.openedFoodList.Clear();
			this.openedAbilityList.Clear();
			this.openedSpecialList.Clear();

			// Highest level among shop skills that cost no skill points; for example, free shop
			// skills at levels 1 and 2 give freeLevel 2.
			int freeLevel = 0;
			foreach ( var mstSkill in MasterData.BSkill.recoards )
			{
				// Id 0 is skipped, so that row never raises freeLevel.
				if ( (int)mstSkill.id == 0 ) continue;
				if ( mstSkill.kind != MasterEnum.BSkillKind.BSkillKind_Shop ) continue;
				if ( mstSkill.skillPoint != 0 ) continue;
				if ( mstSkill.level > freeLevel ) freeLevel = mstSkill.level;
			}

			foreach ( var mstRod in MasterData.Rod.recoards )
			{
				// Products with level 0 or below are never opened here, and with freeLevel 2 a rod
				// needing level 3 stays locked; rods released after AppConst.ReleaseVersion are
				// also left out.
				if ( mstRod.BSkillLevel <= 0 || mstRod.BSkillLevel > freeLevel ) continue;
				if ( mstRod.releaseVer > AppConst.ReleaseVersion ) continue;
				OpenNewRod( mstRod.id );
			}
			foreach ( var mstItem in MasterData.Item.recoards )
			{
				if ( mstItem.BSkillLevel <= 0 || mstItem.BSkillLevel > freeLevel ) continue;
				// Only these three categories are opened; items of any other category are passed
				// over.
				switch ( mstItem.category )
				{
					case MasterEnum.ItemCategory.ItemCategory_Food: OpenNewFood( mstItem.id ); break;
					case MasterEnum.ItemCategory.ItemCategory_Ability: OpenNewAbility( mstItem.id ); break;
					case MasterEnum.ItemCategory.ItemCategory_Special: OpenNewSpecial( mstItem.id ); break;
				}
			}
		}

		public void OpenNewRod( MasterEnum.Rod id )
		{
			Open( this.openedRodList, (int)id );
		}

		public void OpenNewFood( MasterEnum.Item id )
		{
			Open( this.openedFoodList, (int)id );
		}

		public void OpenNewAbility( MasterEnum.Item id )
		{
			Open( this.openedAbilityList, (int)id );
		}

		public void OpenNewSpecial( MasterEnum.Item id )
		{
			Open( this.openedSpecialList, (int)id );
		}

		public void RemoveRodNewMarks()
		{
			RemoveNewMarks( this.openedRodList );
		}

		public void RemoveFoodNewMarks()
		{
			RemoveNewMarks( this.openedFoodList );
		}

		public void RemoveAbilityNewMarks()
		{
			RemoveNewMarks( this.openedAbilityList );
		}

		public void RemoveSpecialNewMarks()
		{
			RemoveNewMarks( this.openedSpecialList );
		}

		// 同じ商品は二度並べない
		static void Open( List<OpenProduct> list, int masterID )
		{
			for ( int i = 0; i < list.Count; ++i )
			{
				// A master id already in the list returns at once, so opening it again neither
				// duplicates it nor restores its new mark.
				if ( list[i].masterID == masterID ) return;
			}
			// Every newly opened product starts with its new mark set, including those opened by
			// Initialize.
			list.Add( new OpenProduct() { masterID = masterID, newMark = true } );
		}

		static bool ExistsNew( List<OpenProduct> list )
		{
			for ( int i = 0; i < list.Count; ++i )
			{
				if ( list[i].newMark ) return true;
			}
			return false;
		}

		static void RemoveNewMarks( List<OpenProduct> list )
		{
			for ( int i = 0; i < list.Count; ++i )
			{
				list[i].newMark = false;
			}
		}
	}
}
