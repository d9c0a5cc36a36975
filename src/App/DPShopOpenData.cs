/*
 * A serializable record of unlocked shop products, kept in five lists by item category; each entry
 * holds a master ID and a new-mark flag. Initialize rebuilds all five lists from
 * MasterData.Item.dpShopOrderRecords and marks every entry new. Each Remove*NewMarks method clears
 * the marks of one list, and the existsAnyNew* properties report whether any mark remains. The
 * computed properties are excluded from both DataContract and MessagePack, so only the lists are
 * stored; MessagePackObject(true) keys members by name, so renaming a field changes its stored
 * key.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using MessagePack;

namespace App
{
	/// <summary>
	/// ドラゴン特製品ショップ (DP交換所) の解放済み商品
	/// </summary>
	[DataContract]
	[MessagePackObject( true )]
	public class DPShopOpenData
	{
		/// <summary>
		/// masterID is the Item id cast to int; newMark stays true until that list's
		/// Remove*NewMarks call.
		/// </summary>
		[DataContract]
		[MessagePackObject( true )]
		public class OpenProduct
		{
			[DataMember]
			public int masterID;

			[DataMember]
			public bool newMark;
		}

		/// <summary>
		/// Each list keeps the dpShopOrderRecords order within its category.
		/// </summary>
		[DataMember]
		public List<OpenProduct> openedAcceList = new List<OpenProduct>();

		[DataMember]
		public List<OpenProduct> openedContractList = new List<OpenProduct>();

		[DataMember]
		public List<OpenProduct> openedAbilityList = new List<OpenProduct>();

		[DataMember]
		public List<OpenProduct> openedSpecialList = new List<OpenProduct>();

		[DataMember]
		public List<OpenProduct> openedMapList = new List<OpenProduct>();

		[IgnoreDataMember]
		[IgnoreMember]
		public bool existsAnyNewAcce { get { return ExistsNew( this.openedAcceList ); } }

		[IgnoreDataMember]
		[IgnoreMember]
		public bool existsAnyNewContract { get { return ExistsNew( this.openedContractList ); } }

		[IgnoreDataMember]
		[IgnoreMember]
		public bool existsAnyNewAbility { get { return ExistsNew( this.openedAbilityList ); } }

		[IgnoreDataMember]
		[IgnoreMember]
		public bool existsAnyNewSpecial { get { return ExistsNew( this.openedSpecialList ); } }

		[IgnoreDataMember]
		[IgnoreMember]
		public bool existsAnyNewMap { get { return ExistsNew( this.openedMapList ); } }

		[IgnoreDataMember]
		[IgnoreMember]
		public bool existsAnyNewProduct
		{
			get
			{
				// Stops at the first category that still has a mark.
				return this.existsAnyNewAcce || this.existsAnyNewContract || this.existsAnyNewAbility
					|| this.existsAnyNewSpecial || this.existsAnyNewMap;
			}
		}

		/// <summary>
		/// DP交換所に並ぶアイテム (Item.dpShopOrderRecords) をカテゴリごとに解放する
		/// </summary>
		public void Initialize()
		{
			// Clearing first makes this a full reset: earlier entries and cleared marks are lost,
			// and every product is new again.
			this.openedAcceList.Clear();
			this.openedContractList.Clear();
			this.openedAbilityList.Clear();
			this.openedSpecialList.Clear();
			this.openedMapList.Clear();

			foreach ( var mstItem in MasterData.Item.dpShopOrderRecords )
			{
				List<OpenProduct> list;
				switch ( mstItem.category )
				{
					case MasterEnum.ItemCategory.ItemCategory_Accessory: list = this.openedAcceList; break;
					case MasterEnum.ItemCategory.ItemCategory_Contract: list = this.openedContractList; break;
					case MasterEnum.ItemCategory.ItemCategory_Ability: list = this.openedAbilityList; break;
					case MasterEnum.ItemCategory.ItemCategory_Special: list = this.openedSpecialList; break;
					case MasterEnum.ItemCategory.ItemCategory_Map: list = this.openedMapList; break;
					// Items of any other category are skipped and land in no list.
					default: continue;
				}
				// An accessory record with id 7 adds { masterID = 7, newMark = true } to
				// openedAcceList.
				list.Add( new OpenProduct() { masterID = (int)mstItem.id, newMark = true } );
			}
		}

		public void RemoveAcceNewMarks()
		{
			RemoveNewMarks( this.openedAcceList );
		}

		public void RemoveContractNewMarks()
		{
			RemoveNewMarks( this.openedContractList );
		}

		public void RemoveAbilityNewMarks()
		{
			RemoveNewMarks( this.openedAbilityList );
		}

		public void RemoveSpecialNewMarks()
		{
			RemoveNewMarks( this.openedSpecialList );
		}

		public void RemoveMapNewMarks()
		{
			RemoveNewMarks( this.openedMapList );
		}

		/// <summary>
		/// An empty list gives false.
		/// </summary>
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
				// The entries stay; only the flags drop, so that category's existsAnyNew property
				// turns false.
				list[i].newMark = false;
			}
		}
	}
}
