/*
 * Tracks what the player owns: rods in a list, stackable items keyed by item ID, held maps, the
 * contract item placed at each position, and a shared ring buffer of map UIDs. AddItem branches on
 * the master category. Map items become newly generated MapData entries. Treasures are clamped to
 * their own cap and reported to TreasurePossessionInventory. Other items are clamped to
 * AppConst.ItemMaxNum, and contract items also register their position. Rod wraps a master ID,
 * lazily resolves its master record, and for ultimate rods carries rolled effects with generated
 * help text and a binary BLE format. OnLoad must run after deserialization to recreate the
 * blacklist when it is absent and to rebuild rod help text.
 */
using System;
using CodeStage.AntiCheat.ObscuredTypes;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.IO;
using System.Linq;
using System.Text;
using MessagePack;
using App.MasterData;
using UnityEngine;

namespace App {
  [MessagePackObject(true)]
  public class Inventory {
    /// <summary>
    /// Serialized with integer keys; the count is held as an obscured short.
    /// </summary>
    [MessagePackObject(false), DataContract]
    public class Item {
      [Key(0), DataMember] public MasterEnum.Item ID { get; set; }
      [Key(1), DataMember] public ObscuredShort __num = (short)0;
      [IgnoreMember, IgnoreDataMember] public int num {
        get { return __num; }
        // The short cast keeps only the low 16 bits, so callers rely on AddItem's clamping to stay
        // in range.
        set { __num = (short)value; }
      }

      [Key(2), DataMember] public bool newMark { get; set; }
    }

    /// <summary>
    /// BreederData stores an index into this list, so removing or reordering rods changes which rod
    /// that index refers to.
    /// </summary>
    public List<Rod> _rodList = new List<Rod>();
    public Dictionary<int, Item> _itemDict = new Dictionary<int, Item>();
    public List<MapData> _mapList = new List<MapData>();
    /// <summary>
    /// Holds at most one contract item per position.
    /// </summary>
    public Dictionary<int, MasterEnum.ContractItem> _contractItemByPosition = new Dictionary<int, MasterEnum.ContractItem>();
    // プレイヤーが持っているリストとは別に、共有のマップブラックリストをここで持っておく。
    public MapFixedFIFO _sharedMapBlackList;
    /// <summary>
    /// Capacity of the shared map blacklist ring.
    /// </summary>
    private const int MapBlackListSize = 1000;

    public void Initialize() {
      // 初期所持ロッド
      AddRod(MasterEnum.Rod.Rod_0001);
      // 初期所持アイテム
      AddItem(MasterEnum.Item.Item_0701, 1);
      _sharedMapBlackList = new MapFixedFIFO(MapBlackListSize);
    }

    public void OnLoad() {
      // Data stored without a blacklist gets a fresh empty one.
      if (_sharedMapBlackList == null)
        _sharedMapBlackList = new MapFixedFIFO(MapBlackListSize);

      for (int i = 0; i < _rodList.Count; ++i) {
        // Rod help text is not serialized, so each rod rebuilds it here.
        _rodList[i].OnLoad();
      }
    }

    public MasterData.Item AddItem(MasterEnum.Item id, int num = 1) {
      var master = MasterData.Item.Select(id);
      // An unknown ID changes nothing and returns null; otherwise the master record is returned.
      if (master == null) return null;

      if (master.category == MasterEnum.ItemCategory.ItemCategory_Map) {
        // Each unit generates a new map, and AddMap may drop the oldest one when the list is full.
        for (int i = 0; i < num; i++) // multiple的に入手した時の為に.
        {
            MasterEnum.MapCategory category;
            MapLevel level;
            Utility.MakeMapCategoryAndLevel(id, out category, out level);
            MapData mapData = Utility.CreateMapData(category, level);
            AddMap(mapData);
        }
      }
      else {
        var item = GetItem(id);
        if (master.category == MasterEnum.ItemCategory.ItemCategory_Treasure)
        {
          // Clamped to 0..cap, so a negative num lowers the count but never below zero.
          item.num = Mathf.Clamp(item.num + num, 0, VarietyParam.instance.TreasureMaxPossessNum);
          App.TreasurePossessionInventory.instance.UpdateNum(id);
        }
        else {
          item.num = Mathf.Clamp(item.num + num, 0, AppConst.ItemMaxNum);

          if (master.category == MasterEnum.ItemCategory.ItemCategory_Contract) {
            var cto = MasterData.ContractItem.Select(master.id);
            if (cto != null) {
              // The first item registered for a position is kept; PutContractItem is the path that
              // replaces it.
              if (!_contractItemByPosition.ContainsKey(cto.position)) {
                _contractItemByPosition.Add(cto.position, cto.id);
              }
            }
            else {
              Debug.LogError("AddItem: ContractItem.Select not found. mstItem.Id:" + master.id);
            }
          }
        }
      }
      return master;
    }

    public Item GetItem(MasterEnum.Item id) {
      Item item;
      // A miss creates and stores an entry with count 0 and newMark set, so this lookup has a side
      // effect, unlike GetItemNum.
      if (!_itemDict.TryGetValue((int)id, out item)) {
        item = new Item();
        item.ID = id;
        item.num = 0;
        item.newMark = true;
        _itemDict.Add((int)id, item);
      }
      return item;
    }

    public int GetItemNum(MasterEnum.Item id) {
      Item item;
      if (!_itemDict.TryGetValue((int)id, out item)) {
        return 0;
      }
      return item.num;
    }

    public void DropItem(MasterEnum.Item id) {
      Item item;
      if (!_itemDict.TryGetValue((int)id, out item)) {
        return;
      }
      item.num--;
      // Removes one unit and deletes the entry once the count reaches 0.
      if (item.num == 0) {
        _itemDict.Remove((int)id);
      }
    }

    public void DropItemToZero(MasterEnum.Item id) {
      Item item;
      if (!_itemDict.TryGetValue((int)id, out item)) {
        return;
      }
      item.num = 0;
      _itemDict.Remove((int)id);
    }

    /// <summary>
    /// Serialized with integer keys; only ID, newMark and __effects are stored.
    /// </summary>
    [DataContract, MessagePackObject(false)]
    public class Rod {
      [Key(0), DataMember] public MasterEnum.Rod ID { get; set; }
      [Key(1), DataMember]
      public bool newMark { get; set; }

      // ガチャモックやBLEで使用する臨時保存をせずにrodListに直接突っ込む人は__effectsがnullなので注意.
      [Key(2), DataMember]
      [ObsoleteAttribute("You mustn't use directoly")]
      public MasterEnum.RodEffect[] __effects;
      
      [IgnoreMember, IgnoreDataMember]
      public MasterEnum.RodEffect[] effects => __effects == null ? mstRod.effects : __effects;
      
      private MasterData.RodEffect[] _mstEffects;
      [IgnoreMember, IgnoreDataMember]
      public MasterData.RodEffect[] mstEffects => _mstEffects == null ? mstRod.mstEffects : _mstEffects;
      
      private MasterData.Rod _mstRod;

      [IgnoreMember, IgnoreDataMember]
      public MasterData.Rod mstRod => _mstRod ?? (_mstRod = MasterData.Rod.Select(ID));
      
      private string _helpText;
      // ダンジョンスコアで使用するかもしれないのでpublic.
      [IgnoreMember, IgnoreDataMember]
      public virtual string helpText => _helpText == null ? mstRod.helpText : _helpText;

      public override string ToString() {
        var builder = new StringBuilder();
        builder.AppendFormat("(Ultimate ID:{0}, new:{1}", ID, newMark);
        if (effects != null)
        {
          for (int i = 0; i < effects.Length; ++i)
          {
            builder.AppendFormat(", eff{0}:{1}", i, effects[i]);
          }
        }
        builder.AppendLine(")");
        return builder.ToString();
      }

      public void OnLoad() {
        // Only ultimate rods need generated help text.
        if (mstRod.ultimateRod)
          MakeUltimateRodHelpText();
      }

      /// <summary>
      /// 引数で指定したRod IDに相当する、インスタンスをつくります。
      /// </summary>
      public static Rod Create(MasterEnum.Rod rodID) {
        var rod = new Rod();
        rod.ID = rodID;
        rod.newMark = true;
        rod.OnLoad();
        return rod;
      }

      public void MakeUltimateRodHelpText() {
        // Puts the rod name, then the effect description on the next line; MakeHelpText also
        // outputs the resolved effect records into _mstEffects.
        _helpText = string.Format(
        "{0}\n{1}",
        mstRod.name,
        MasterData.Rod.MakeHelpText(effects, mstRod.rare, out _mstEffects));
      }

      /// <summary>
      /// The format is an int32 rod ID, an int32 effect count, then that many int32 effect IDs;
      /// non-ultimate rods carry a count that is read and discarded.
      /// </summary>
      public static Rod DesirializeForBLE(BinaryReader reader) {
        var data = new Rod();
        data.ID = (MasterEnum.Rod)reader.ReadInt32(); // rod id
        if (!data.mstRod.ultimateRod) {
          reader.ReadInt32();
          data.__effects = null;
        }
        else {
          var effectCount = reader.ReadInt32();
          var stream = reader.BaseStream;
          // Rejects negative counts and, on seekable streams, counts larger than the remaining
          // bytes divided by 4 before allocating; with 12 bytes left, at most 3 are allowed.
          if (effectCount < 0 || (stream.CanSeek && effectCount > (stream.Length - stream.Position) / sizeof(int))) {
            throw new InvalidDataException("Invalid rod effect count: " + effectCount);
          }
          data.__effects = new MasterEnum.RodEffect[effectCount];
          for (int j = 0; j < data.__effects.Length; j++) {
            data.__effects[j] = (MasterEnum.RodEffect)reader.ReadInt32();
          }
        }
        data.OnLoad();
        return data;
      }

      public static void SerializeForBLE(BinaryWriter writer, Rod data) {
        writer.Write((int)data.ID);  // rod id.
        if (data.mstRod.ultimateRod) {
          // For ultimate rods __effects must be non-null here; CreateUltimateRod and the BLE
          // reader both set it.
          writer.Write(data.__effects.Length);
          for (int i = 0; i < data.__effects.Length; i++) {
            writer.Write((int)data.__effects[i]);
          }
        }
        else {
          // Non-ultimate rods always write a count of 0 and no effect IDs.
          writer.Write(0);
        }
      }
    }

    public void AddRod(MasterEnum.Rod id) {
      if (id == MasterEnum.Rod.None) return;
      // None and IDs already present are ignored, so this overload never adds duplicate rods.
      if (ExistsRodForShop(id)) return;

      // Ultimate rods are refused here; they enter through the Rod overload after
      // CreateUltimateRod or BLE deserialization.
      if (MasterData.Rod.IsUltimateRod(id)) {
        Debug.LogError("UltimateRodはAddRod経由ではなく専用のリストに追加します。");
        return;
      }

      var rod = new Rod();
      rod.ID = id;
      rod.newMark = true;
      rod.OnLoad();
      _rodList.Add(rod);
    }

    public void AddRod(Rod rodData) {
      // No None, duplicate or ultimate checks are made here.
      _rodList.Add(rodData);
    }

    public void DropRod(MasterEnum.Rod id) {
      // Scanning from the end removes only the last rod with that ID.
      for (int i = _rodList.Count - 1; i >= 0; --i) {
        if (_rodList[i].ID == id) {
          _rodList.RemoveAt(i);
          break;
        }
      }
    }

    public int RodNum() {
      return _rodList.Count;
    }

    public int RodNumForMedal() {
      var num = 0;
      bool hasUltRod = false;
      // Counts rods flagged forMedal, with all ultimate rods together counting as one; two
      // ultimate rods plus one normal medal rod give 2.
      for (int i = 0; i < _rodList.Count; i++) {
        if (!_rodList[i].mstRod.forMedal) continue;
        if (_rodList[i].mstRod.ultimateRod) {
          if (hasUltRod) continue;
          hasUltRod = true;
        }
        num++;
      }
      return num;
    }

    public int GetUltimateRodNum() {
      var num = 0;
      for (int i = 0; i < _rodList.Count; i++) {
        if (_rodList[i].mstRod.ultimateRod) {
          num++;
        }
      }
      return num;
    }

    public bool ExistsRodForShop(MasterEnum.Rod id) {
      return GetRodIndexForShop(id) >= 0;
    }

    public int GetRodIndexForShop(MasterEnum.Rod id) {
      for (int i = 0; i < _rodList.Count; ++i) {
        if (_rodList[i].ID == id) {
          return i;
        }
      }
      return -1;
    }

    public Rod GetRodForShop(MasterEnum.Rod id) {
      var idx = GetRodIndexForShop(id);
      if (idx < 0) return null;
      return _rodList[idx];
    }

    /// <summary>
    /// 所持ロッドのバーストタイムを集計。全て足した値を返す
    /// </summary>
    public float CalculateRodBurstTime() {
      // Starts from the base time and adds each rod's burstTime, so every rod in the list
      // contributes.
      float rodBurstTime = VarietyParam.instance.RodBurstEnabledBasicTimeSeconds;
      for (int i = 0; i < _rodList.Count; ++i) {
        Rod rod = _rodList[i];
        rodBurstTime += rod.mstRod.burstTime;
      }

      return rodBurstTime;
    }

    public static Rod CreateUltimateRod(MasterEnum.Rod id) {
      var rod = new Rod();
      rod.ID = id;
      rod.newMark = true;

      // Rolls two effects by weighted lottery over effects that can be ultimate. The second roll
      // excludes the first effect's category, so the two effects always come from different
      // categories.
      rod.__effects = new MasterEnum.RodEffect[2];
      int preCategory = -1;
      for (int i = 0; i < rod.__effects.Length; ++i) {
        var candidate = new List<int>();
        var ratios = new List<int>();
        var sumratio = 0;
        for (int j = 0; j < MasterData.RodEffect.recoards.Length; ++j) {
          var eff = MasterData.RodEffect.recoards[j];
          if (eff.id == MasterEnum.RodEffect.None) continue;
          // 同じカテゴリからは選択できない
          if (eff.category == preCategory) continue;
          // ウルトラ不可能な場合
          if (!eff.canBeUltimate) continue;
          ratios.Add(eff.ratio);
          candidate.Add(j);
          sumratio += eff.ratio;
        }
        var selected = Utility.LotteryByRateArray(ratios.ToArray(), sumratio);
        // The lottery returns an index into the filtered candidate list; this maps it back to the
        // record index.
        selected = candidate[selected];
        var selectedMaster = MasterData.RodEffect.recoards[selected];
        rod.__effects[i] = selectedMaster.id;
        preCategory = selectedMaster.category;
      }

      // Builds the help text and effect records from the rolled effects.
      rod.OnLoad();
      return rod;
    }

    /// <summary>
    /// 現在のEffectデータからヘルプテキストを再作成します。
    /// 本メソッドはコンバート作業時に使用しています。
    /// ユーザーにコンバートが必要になる場合は使用を検討します。
    /// </summary>
    public void RemakeUltimateRodHelpText() {
      for (int i = 0; i < _rodList.Count; ++i) {
        var rod = _rodList[i];
        if (!rod.mstRod.ultimateRod) continue;
        rod.MakeUltimateRodHelpText();
      }
    }

    public void AddAccessory(MasterEnum.Accessory id) {
      // Accessories are stored as items under their converted item ID, so ownership is an item
      // count.
      AddItem(MasterData.Item.ConvertID(id), 1);
    }

    public bool HasAccessory(MasterEnum.Accessory id) {
      return GetItemNum(MasterData.Item.ConvertID(id)) > 0;
    }

    public void AddMap(MapData mapData) {
      // The list is capped; the oldest map at index 0 is dropped first.
      if (_mapList.Count == AppConst.MapMaxNum) {
        Debug.LogFormat("_mapList.Count == AppConst.MapMaxNum, drop oldest map: " + _mapList[0]);
        _mapList.RemoveAt(0);
      }

      _mapList.Add(mapData);
    }

    public MapData FindMapData(string UID) {
      for (int i = 0; i < _mapList.Count; i++) {
        if (_mapList[i].UID == UID) {
          return _mapList[i];
        }
      }
      return null;
    }

    public void RemoveMapData(string UID) {
      // Iterating backwards lets every map with that UID be removed without skipping elements.
      for (int i = _mapList.Count - 1; i >= 0; i--) {
        if (_mapList[i].UID != UID) continue;
        _mapList.RemoveAt(i);
      }
    }

    public void RemoveMapDataAll() {
      _mapList.Clear();
    }

    public void AddMapBlackList(string UID) {
      _sharedMapBlackList.Add(UID);
    }

    public bool CheckMapBlackList(string UID) {
      // A UID counts as blacklisted when it is currently held or present in the shared ring.
      for (int i = 0; i < _mapList.Count; i++) {
        if (_mapList[i].UID == UID) {
          return true;
        }
      }
      return _sharedMapBlackList.Contains(UID);
    }

    public bool ExistsNewMap() {
      for (int i = 0; i < _mapList.Count; i++) {
        if (_mapList[i].newMark) return true;
      }
      return false;
    }

    /// <summary>
    /// 指定したシート番号に登録されている契約Idを返します。
    /// </summary>
    /// <param name="position">シート番号</param>
    public MasterEnum.ContractItem GetPutContractItem(int position) {
      MasterEnum.ContractItem contractId;
      if (_contractItemByPosition.TryGetValue(position, out contractId)) {
        return contractId;
      }
      else {
        return MasterEnum.ContractItem.None;
      }
    }

    /// <summary>
    /// 指定した契約アイテムが、現在シャチやウミウシに貼り付けているかを判定します。
    /// </summary>
    /// <param name="id">判定したい契約アイテムId</param>
    public bool IsPutContractItem(MasterEnum.Item id) {
      var ci = MasterData.ContractItem.Select(id);
      if (ci == null) return false;
      // True only when this item's own contract ID occupies its position.
      return ci.id == GetPutContractItem(ci.position);
    }

    /// <summary>
    /// シートに契約アイテムを登録する。登録済みのものを置き換えるので。
    /// </summary>
    public void PutContractItem(MasterEnum.Item id) {
      var master = MasterData.ContractItem.Select(id);
      if (master == null) return;
      // Overwrites whatever was placed at that position.
      _contractItemByPosition[master.position] = master.id;
    }

    /// <summary>
    /// A fixed-size ring of UIDs: _head is the next slot to write and _count is the number of
    /// filled slots, up to capacity. The parameterless constructor leaves the array for the
    /// deserializer to set.
    /// </summary>
    [MessagePackObject(true)]
    public class MapFixedFIFO {
      public string[] _uidArray;
      public int _head;
      public int _count;

      public MapFixedFIFO() { }

      public MapFixedFIFO(int size) {
        _uidArray = new string[size];
      }

      public void Add(string uid) {
        // Once full, each add overwrites the oldest slot; with size 3, four adds leave _head 1,
        // _count 3 and the fourth UID in slot 0.
        _uidArray[_head] = uid;
        _head = (_head + 1) % _uidArray.Length;
        _count = Mathf.Min(_count + 1, _uidArray.Length);
      }

      public bool Contains(string uid) {
        // Scanning slots 0.._count works because slots fill from index 0 and, once the ring is
        // full, every slot is in use.
        for (int i = 0; i < _count; i++) {
          if (_uidArray[i] == uid) return true;
        }
        return false;
      }
    }
  }
}
