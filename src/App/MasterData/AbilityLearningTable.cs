/*
 * Pairs each of 71 Ability values with an int array of rates and keeps the pairs in one static
 * table. Each record is written only through its constructor, since both setters are private.
 * Unlike the sibling tables, there is no RIDX enum, keymap or Select method, so finding the row
 * for an ability means scanning recoards and comparing the ability property. Every row is created
 * with new int[34], which C# fills with zeros, so each rates array starts with 34 zero entries at
 * indices 0 to 33.
 */
namespace App.MasterData
{
	/// <summary>
	/// The private setters stop ability and the rates reference from being replaced after
	/// construction, but they do not cover writes to the elements of the rates array.
	/// </summary>
	public class AbilityLearningTable
	{
		/// <summary>
		/// The Ability value this row belongs to. Nothing here checks that two rows use different
		/// values.
		/// </summary>
		private App.MasterEnum.Ability ability_;
		/// <summary>
		/// Holds a reference: the constructor stores the caller's array directly, so this is the
		/// same object that was passed in.
		/// </summary>
		private int[] rates_;

		/// <summary>
		/// Accepts any array length, and also null. With a null rates, later reads of rates[i]
		/// throw NullReferenceException. With an array shorter than 34, reading index 33 throws
		/// IndexOutOfRangeException.
		/// </summary>
		public AbilityLearningTable (App.MasterEnum.Ability ability, int[] rates)
		{
			this.ability = ability;
			this.rates = rates;
		}

		/// <summary>
		/// Returns the shared static array itself. A scan for Ability_0011, for example, walks past
		/// the 31 entries from Ability_0421 to Ability_0721 before reaching it at index 31.
		/// </summary>
		public static AbilityLearningTable[] recoards {
			get {
				return _recoards;
			}
		}

		public App.MasterEnum.Ability ability {
			get {
				return ability_;
			}
			private set {
				ability_ = value;
			}
		}

		/// <summary>
		/// Readers get the same int[] on every call, so a value written into one element is seen by
		/// every later reader of this row.
		/// </summary>
		public int[] rates {
			get {
				return rates_;
			}
			private set {
				rates_ = value;
			}
		}

		/// <summary>
		/// Rows are not ordered by the number in the ability name: the run from 0421 to 0721 comes
		/// first, then 0011 onward in several groups, so code must not rely on position to find an
		/// ability. Each row gets its own freshly allocated array, so no two rows share rate
		/// storage.
		/// </summary>
		private static readonly AbilityLearningTable[] _recoards = new AbilityLearningTable[] {
			new AbilityLearningTable(App.MasterEnum.Ability.Ability_0421, new int[34]),
			new AbilityLearningTable(App.MasterEnum.Ability.Ability_0431, new int[34]),
			new AbilityLearningTable(App.MasterEnum.Ability.Ability_0441, new int[34]),
			new AbilityLearningTable(App.MasterEnum.Ability.Ability_0451, new int[34]),
			new AbilityLearningTable(App.MasterEnum.Ability.Ability_0461, new int[34]),
			new AbilityLearningTable(App.MasterEnum.Ability.Ability_0471, new int[34]),
			new AbilityLearningTable(App.MasterEnum.Ability.Ability_0481, new int[34]),
			new AbilityLearningTable(App.MasterEnum.Ability.Ability_0491, new int[34]),
			new AbilityLearningTable(App.MasterEnum.Ability.Ability_0501, new int[34]),
			new AbilityLearningTable(App.MasterEnum.Ability.Ability_0511, new int[34]),
			new AbilityLearningTable(App.MasterEnum.Ability.Ability_0521, new int[34]),
			new AbilityLearningTable(App.MasterEnum.Ability.Ability_0531, new int[34]),
			new AbilityLearningTable(App.MasterEnum.Ability.Ability_0541, new int[34]),
			new AbilityLearningTable(App.MasterEnum.Ability.Ability_0551, new int[34]),
			new AbilityLearningTable(App.MasterEnum.Ability.Ability_0561, new int[34]),
			new AbilityLearningTable(App.MasterEnum.Ability.Ability_0571, new int[34]),
			new AbilityLearningTable(App.MasterEnum.Ability.Ability_0581, new int[34]),
			new AbilityLearningTable(App.MasterEnum.Ability.Ability_0591, new int[34]),
			new AbilityLearningTable(App.MasterEnum.Ability.Ability_0601, new int[34]),
			new AbilityLearningTable(App.MasterEnum.Ability.Ability_0611, new int[34]),
			new AbilityLearningTable(App.MasterEnum.Ability.Ability_0621, new int[34]),
			new AbilityLearningTable(App.MasterEnum.Ability.Ability_0631, new int[34]),
			new AbilityLearningTable(App.MasterEnum.Ability.Ability_0641, new int[34]),
			new AbilityLearningTable(App.MasterEnum.Ability.Ability_0651, new int[34]),
			new AbilityLearningTable(App.MasterEnum.Ability.Ability_0661, new int[34]),
			new AbilityLearningTable(App.MasterEnum.Ability.Ability_0671, new int[34]),
			new AbilityLearningTable(App.MasterEnum.Ability.Ability_0681, new int[34]),
			new AbilityLearningTable(App.MasterEnum.Ability.Ability_0691, new int[34]),
			new AbilityLearningTable(App.MasterEnum.Ability.Ability_0701, new int[34]),
			new AbilityLearningTable(App.MasterEnum.Ability.Ability_0711, new int[34]),
			new AbilityLearningTable(App.MasterEnum.Ability.Ability_0721, new int[34]),
			new AbilityLearningTable(App.MasterEnum.Ability.Ability_0011, new int[34]),
			new AbilityLearningTable(App.MasterEnum.Ability.Ability_0021, new int[34]),
			new AbilityLearningTable(App.MasterEnum.Ability.Ability_0031, new int[34]),
			new AbilityLearningTable(App.MasterEnum.Ability.Ability_0041, new int[34]),
			new AbilityLearningTable(App.MasterEnum.Ability.Ability_0051, new int[34]),
			new AbilityLearningTable(App.MasterEnum.Ability.Ability_0061, new int[34]),
			new AbilityLearningTable(App.MasterEnum.Ability.Ability_0071, new int[34]),
			new AbilityLearningTable(App.MasterEnum.Ability.Ability_0081, new int[34]),
			new AbilityLearningTable(App.MasterEnum.Ability.Ability_0091, new int[34]),
			new AbilityLearningTable(App.MasterEnum.Ability.Ability_0101, new int[34]),
			new AbilityLearningTable(App.MasterEnum.Ability.Ability_0111, new int[34]),
			new AbilityLearningTable(App.MasterEnum.Ability.Ability_0121, new int[34]),
			new AbilityLearningTable(App.MasterEnum.Ability.Ability_0131, new int[34]),
			new AbilityLearningTable(App.MasterEnum.Ability.Ability_0221, new int[34]),
			new AbilityLearningTable(App.MasterEnum.Ability.Ability_0281, new int[34]),
			new AbilityLearningTable(App.MasterEnum.Ability.Ability_0291, new int[34]),
			new AbilityLearningTable(App.MasterEnum.Ability.Ability_0301, new int[34]),
			new AbilityLearningTable(App.MasterEnum.Ability.Ability_0311, new int[34]),
			new AbilityLearningTable(App.MasterEnum.Ability.Ability_0321, new int[34]),
			new AbilityLearningTable(App.MasterEnum.Ability.Ability_0141, new int[34]),
			new AbilityLearningTable(App.MasterEnum.Ability.Ability_0151, new int[34]),
			new AbilityLearningTable(App.MasterEnum.Ability.Ability_0161, new int[34]),
			new AbilityLearningTable(App.MasterEnum.Ability.Ability_0171, new int[34]),
			new AbilityLearningTable(App.MasterEnum.Ability.Ability_0181, new int[34]),
			new AbilityLearningTable(App.MasterEnum.Ability.Ability_0191, new int[34]),
			new AbilityLearningTable(App.MasterEnum.Ability.Ability_0231, new int[34]),
			new AbilityLearningTable(App.MasterEnum.Ability.Ability_0251, new int[34]),
			new AbilityLearningTable(App.MasterEnum.Ability.Ability_0411, new int[34]),
			new AbilityLearningTable(App.MasterEnum.Ability.Ability_0201, new int[34]),
			new AbilityLearningTable(App.MasterEnum.Ability.Ability_0211, new int[34]),
			new AbilityLearningTable(App.MasterEnum.Ability.Ability_0241, new int[34]),
			new AbilityLearningTable(App.MasterEnum.Ability.Ability_0271, new int[34]),
			new AbilityLearningTable(App.MasterEnum.Ability.Ability_0361, new int[34]),
			new AbilityLearningTable(App.MasterEnum.Ability.Ability_0371, new int[34]),
			new AbilityLearningTable(App.MasterEnum.Ability.Ability_0381, new int[34]),
			new AbilityLearningTable(App.MasterEnum.Ability.Ability_0391, new int[34]),
			new AbilityLearningTable(App.MasterEnum.Ability.Ability_0401, new int[34]),
			new AbilityLearningTable(App.MasterEnum.Ability.Ability_0331, new int[34]),
			new AbilityLearningTable(App.MasterEnum.Ability.Ability_0341, new int[34]),
			new AbilityLearningTable(App.MasterEnum.Ability.Ability_0351, new int[34]),
		};
	}
}
