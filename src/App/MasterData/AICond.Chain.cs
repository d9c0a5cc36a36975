namespace App.MasterData
{
	/// <summary>
	/// The condition form of the AI plans: a type compared by an operator with a value, chained to
	/// the next condition.
	/// </summary>
	public partial class AICond
	{
		public AICond(App.MasterEnum.AICondType type, string op, float value, AICond next)
		{
			this.type = type;
			this.op = op;
			this.value = value;
			this.next = next;
		}

		public App.MasterEnum.AICondType type { get; private set; }
		public string op { get; private set; }
		public float value { get; private set; }
		public AICond next { get; private set; }
	}
}
