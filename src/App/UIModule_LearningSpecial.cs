/*
 * Plugs the current dragon's specials into the shared learning panel. A zero value marks an empty
 * slot, and the master entry at the same index supplies kind, level and name. The specials are
 * fetched again on every access, so they always belong to the dragon current at that moment.
 */
namespace App
{
	/// <summary>
	/// The learning panel for the current dragon's specials (SpecialSlot0..).
	/// </summary>
	public class UIModule_LearningSpecial : UIModule_Learning<MasterData.Special>
	{
		static DragonData.Specials specials { get { return GameData.current.currentDragon.specials; } }

		protected override string slotName { get { return "SpecialSlot"; } }
		/// <summary>
		/// Three buttons, SpecialSlot0 to SpecialSlot2, are bound no matter how long the dragon's
		/// specials are.
		/// </summary>
		protected override int slotNum { get { return 3; } }
		protected override int learnedNum { get { return specials.Length; } }
		/// <summary>
		/// A zero entry gives null, which the base reads as a free slot; otherwise mstAry at the
		/// same index is used.
		/// </summary>
		protected override MasterData.Special Learned(int slot) { return (int)specials[slot] != 0 ? specials.mstAry[slot] : null; }
		/// <summary>
		/// Here the id comes before the slot, the reverse order of the base method.
		/// </summary>
		protected override void Change(int slot, MasterData.Special mstNew) { specials.Change(mstNew.id, slot); }
		protected override int KindOf(MasterData.Special mst) { return (int)mst.kind; }
		protected override int LevelOf(MasterData.Special mst) { return mst.level; }
		protected override string NameOf(MasterData.Special mst) { return mst.name; }

		protected override string textDontLearn { get { return LTX.LeanSpecial_DontLean; } }
		protected override string textHigherLevel { get { return LTX.LeanSpecial_HigherLevel; } }
		protected override string textNeedForget { get { return LTX.LeanSpecial_NeedForget; } }
		protected override string textConfirmGiveup { get { return LTX.LeanSpecial_ConfirmGiveup; } }
		protected override string textDoneGiveup { get { return LTX.LeanSpecial_DoneGiveup; } }
		protected override string textConfirmForget { get { return LTX.LeanSpecial_ConfirmForget; } }
		protected override string textDoneForget { get { return LTX.LeanSpecial_DoneForget; } }
		protected override string textLearned { get { return LTX.LeanSpecial_Lean; } }
	}
}
