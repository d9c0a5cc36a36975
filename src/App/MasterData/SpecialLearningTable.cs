/*
 * Holds a fixed list of 65 rows, each pairing a Special enum member with its own 34-element int
 * array of rates. Every array is created with new int[34], so each element starts at 0 and nothing
 * in this table fills it in. The rows are not sorted by the numbers in the member names, and there
 * is no key map or Select method, so callers find a Special by scanning recoards in order.
 */
using App.MasterEnum;

namespace App.MasterData
{
	/// <summary>
	/// One row per Special; special and rates have private setters, so rows are set only through
	/// the constructor, though the contents of the rates array stay writable.
	/// </summary>
	public class SpecialLearningTable
	{
		/// <summary>
		/// Keeps the array reference it is given rather than a copy, so later writes through the
		/// caller's reference or through rates show up in the row. Passing null leaves rates null,
		/// and nothing here checks the length.
		/// </summary>
		public SpecialLearningTable(global::App.MasterEnum.Special special, int[] rates)
		{
			this.special = special;
			this.rates = rates;
		}

		/// <summary>
		/// Each row gets a separate array, so setting recoards[0].rates[5] changes only the
		/// Special_0011 row. Valid indexes run 0 to 33; rates[34] throws IndexOutOfRangeException.
		/// </summary>
		static readonly SpecialLearningTable[] _recoards = new SpecialLearningTable[]
		{
			new SpecialLearningTable(global::App.MasterEnum.Special.Special_0011, new int[34]),
			new SpecialLearningTable(global::App.MasterEnum.Special.Special_0031, new int[34]),
			new SpecialLearningTable(global::App.MasterEnum.Special.Special_0461, new int[34]),
			new SpecialLearningTable(global::App.MasterEnum.Special.Special_0411, new int[34]),
			new SpecialLearningTable(global::App.MasterEnum.Special.Special_0471, new int[34]),
			new SpecialLearningTable(global::App.MasterEnum.Special.Special_0431, new int[34]),
			new SpecialLearningTable(global::App.MasterEnum.Special.Special_0091, new int[34]),
			new SpecialLearningTable(global::App.MasterEnum.Special.Special_0071, new int[34]),
			new SpecialLearningTable(global::App.MasterEnum.Special.Special_0101, new int[34]),
			new SpecialLearningTable(global::App.MasterEnum.Special.Special_0171, new int[34]),
			new SpecialLearningTable(global::App.MasterEnum.Special.Special_0401, new int[34]),
			new SpecialLearningTable(global::App.MasterEnum.Special.Special_0421, new int[34]),
			new SpecialLearningTable(global::App.MasterEnum.Special.Special_0121, new int[34]),
			new SpecialLearningTable(global::App.MasterEnum.Special.Special_0131, new int[34]),
			new SpecialLearningTable(global::App.MasterEnum.Special.Special_0141, new int[34]),
			new SpecialLearningTable(global::App.MasterEnum.Special.Special_0151, new int[34]),
			new SpecialLearningTable(global::App.MasterEnum.Special.Special_0161, new int[34]),
			new SpecialLearningTable(global::App.MasterEnum.Special.Special_0391, new int[34]),
			new SpecialLearningTable(global::App.MasterEnum.Special.Special_0481, new int[34]),
			new SpecialLearningTable(global::App.MasterEnum.Special.Special_0201, new int[34]),
			new SpecialLearningTable(global::App.MasterEnum.Special.Special_0211, new int[34]),
			new SpecialLearningTable(global::App.MasterEnum.Special.Special_0221, new int[34]),
			new SpecialLearningTable(global::App.MasterEnum.Special.Special_0321, new int[34]),
			new SpecialLearningTable(global::App.MasterEnum.Special.Special_0331, new int[34]),
			new SpecialLearningTable(global::App.MasterEnum.Special.Special_0491, new int[34]),
			new SpecialLearningTable(global::App.MasterEnum.Special.Special_0511, new int[34]),
			new SpecialLearningTable(global::App.MasterEnum.Special.Special_0521, new int[34]),
			new SpecialLearningTable(global::App.MasterEnum.Special.Special_0351, new int[34]),
			new SpecialLearningTable(global::App.MasterEnum.Special.Special_0361, new int[34]),
			new SpecialLearningTable(global::App.MasterEnum.Special.Special_0371, new int[34]),
			new SpecialLearningTable(global::App.MasterEnum.Special.Special_0381, new int[34]),
			new SpecialLearningTable(global::App.MasterEnum.Special.Special_0551, new int[34]),
			new SpecialLearningTable(global::App.MasterEnum.Special.Special_0571, new int[34]),
			new SpecialLearningTable(global::App.MasterEnum.Special.Special_0241, new int[34]),
			new SpecialLearningTable(global::App.MasterEnum.Special.Special_0251, new int[34]),
			new SpecialLearningTable(global::App.MasterEnum.Special.Special_0261, new int[34]),
			new SpecialLearningTable(global::App.MasterEnum.Special.Special_0271, new int[34]),
			new SpecialLearningTable(global::App.MasterEnum.Special.Special_0281, new int[34]),
			new SpecialLearningTable(global::App.MasterEnum.Special.Special_0561, new int[34]),
			new SpecialLearningTable(global::App.MasterEnum.Special.Special_0291, new int[34]),
			new SpecialLearningTable(global::App.MasterEnum.Special.Special_0301, new int[34]),
			new SpecialLearningTable(global::App.MasterEnum.Special.Special_0311, new int[34]),
			new SpecialLearningTable(global::App.MasterEnum.Special.Special_0341, new int[34]),
			new SpecialLearningTable(global::App.MasterEnum.Special.Special_0021, new int[34]),
			new SpecialLearningTable(global::App.MasterEnum.Special.Special_0111, new int[34]),
			new SpecialLearningTable(global::App.MasterEnum.Special.Special_0611, new int[34]),
			new SpecialLearningTable(global::App.MasterEnum.Special.Special_0621, new int[34]),
			new SpecialLearningTable(global::App.MasterEnum.Special.Special_0631, new int[34]),
			new SpecialLearningTable(global::App.MasterEnum.Special.Special_0641, new int[34]),
			new SpecialLearningTable(global::App.MasterEnum.Special.Special_0651, new int[34]),
			new SpecialLearningTable(global::App.MasterEnum.Special.Special_0581, new int[34]),
			new SpecialLearningTable(global::App.MasterEnum.Special.Special_0041, new int[34]),
			new SpecialLearningTable(global::App.MasterEnum.Special.Special_0051, new int[34]),
			new SpecialLearningTable(global::App.MasterEnum.Special.Special_0061, new int[34]),
			new SpecialLearningTable(global::App.MasterEnum.Special.Special_0591, new int[34]),
			new SpecialLearningTable(global::App.MasterEnum.Special.Special_0601, new int[34]),
			new SpecialLearningTable(global::App.MasterEnum.Special.Special_0671, new int[34]),
			new SpecialLearningTable(global::App.MasterEnum.Special.Special_0081, new int[34]),
			new SpecialLearningTable(global::App.MasterEnum.Special.Special_0181, new int[34]),
			new SpecialLearningTable(global::App.MasterEnum.Special.Special_0231, new int[34]),
			new SpecialLearningTable(global::App.MasterEnum.Special.Special_0441, new int[34]),
			new SpecialLearningTable(global::App.MasterEnum.Special.Special_0451, new int[34]),
			new SpecialLearningTable(global::App.MasterEnum.Special.Special_0501, new int[34]),
			new SpecialLearningTable(global::App.MasterEnum.Special.Special_0531, new int[34]),
			new SpecialLearningTable(global::App.MasterEnum.Special.Special_0191, new int[34]),
		};
		/// <summary>
		/// Returns the static array itself; a caller that sorts or overwrites it changes the order
		/// and rows every other caller sees.
		/// </summary>
		public static SpecialLearningTable[] recoards { get { return _recoards; } }

		/// <summary>
		/// The Special this row belongs to; a linear search on this field is the only way to find a
		/// row.
		/// </summary>
		public global::App.MasterEnum.Special special { get; private set; }
		/// <summary>
		/// Length 34 as built here, all zeros until something writes to it.
		/// </summary>
		public int[] rates { get; private set; }
	}
}
