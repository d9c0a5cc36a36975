/*
 * Plugs the current dragon's ability array into the shared learning panel. Each array entry is a
 * slot, an entry with ID zero counts as empty, and kind, level and name come from the ability
 * master data. The dragon is fetched again on every access, so the panel follows whichever dragon
 * is current at that moment.
 */
namespace App
{
	/// <summary>
	/// The learning panel for the current dragon's abilities (AbilitySlot0..).
	/// </summary>
	public class UIModule_LearningAbility : UIModule_Learning<MasterData.Ability>
	{
		static DragonData.AbilityData[] abilities { get { return GameData.current.currentDragon.abilities; } }

		protected override string slotName { get { return "AbilitySlot"; } }
		/// <summary>
		/// Sets how many slot buttons Initialize binds. ShowSlots leaves blank any button at or
		/// past the array length.
		/// </summary>
		protected override int slotNum { get { return DragonData.AbilityMaxNum; } }
		protected override int learnedNum { get { return abilities.Length; } }
		/// <summary>
		/// A zero ID makes this null, which the base treats as a free slot when placing a new
		/// ability.
		/// </summary>
		protected override MasterData.Ability Learned(int slot) { return (int)abilities[slot].ID != 0 ? abilities[slot].data : null; }
		/// <summary>
		/// The entry is changed in place by master id, so the array length never changes.
		/// </summary>
		protected override void Change(int slot, MasterData.Ability mstNew) { abilities[slot].Change(mstNew.id); }
		protected override int KindOf(MasterData.Ability mst) { return (int)mst.kind; }
		protected override int LevelOf(MasterData.Ability mst) { return mst.level; }
		protected override string NameOf(MasterData.Ability mst) { return mst.name; }

		protected override string textDontLearn { get { return LTX.LeanAbility_DontLean; } }
		protected override string textHigherLevel { get { return LTX.LeanAbility_HigherLevel; } }
		protected override string textNeedForget { get { return LTX.LeanAbility_NeedForget; } }
		protected override string textConfirmGiveup { get { return LTX.LeanAbility_ConfirmGiveup; } }
		protected override string textDoneGiveup { get { return LTX.LeanAbility_DoneGiveup; } }
		protected override string textConfirmForget { get { return LTX.LeanAbility_ConfirmForget; } }
		protected override string textDoneForget { get { return LTX.LeanAbility_DoneForget; } }
		protected override string textLearned { get { return LTX.LeanAbility_Lean; } }
	}
}
