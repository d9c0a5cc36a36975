/*
 * Holds one AI condition record whose eight values are fixed at construction, because every
 * property has a private setter. The static recoards table is initialized empty here. Unlike the
 * neighbouring master tables, this type has no id lookup, so callers reach records only through
 * recoards.
 */
namespace App.MasterData
{
	public partial class AICond
	{
		private bool reverse_;
		private App.MasterEnum.AICondSubject subject_;
		private App.MasterEnum.AICondKey key_;
		private int intParam_;
		private App.MasterEnum.StatusEffect SEParam_;
		private App.MasterEnum.StatusEffectKind SEKParam_;
		private App.MasterEnum.AICondOp condOp_;
		private App.MasterEnum.AILogicalOp nextOp_;

		/// <summary>
		/// Assigns through the properties rather than the backing fields, and stores each argument
		/// as given, with no range or combination checks.
		/// </summary>
		public AICond (bool reverse, App.MasterEnum.AICondSubject subject, App.MasterEnum.AICondKey key, int intParam, App.MasterEnum.StatusEffect SEParam, App.MasterEnum.StatusEffectKind SEKParam, App.MasterEnum.AICondOp condOp, App.MasterEnum.AILogicalOp nextOp)
		{
			this.reverse = reverse;
			this.subject = subject;
			this.key = key;
			this.intParam = intParam;
			this.SEParam = SEParam;
			this.SEKParam = SEKParam;
			this.condOp = condOp;
			this.nextOp = nextOp;
		}

		/// <summary>
		/// Returns the one shared static array on each call, not a copy, so every caller sees the
		/// same instances.
		/// </summary>
		public static AICond[] recoards {
			get {
				return _recoards;
			}
		}

		public bool reverse {
			get {
				return reverse_;
			}
			private set {
				reverse_ = value;
			}
		}

		public App.MasterEnum.AICondSubject subject {
			get {
				return subject_;
			}
			private set {
				subject_ = value;
			}
		}

		public App.MasterEnum.AICondKey key {
			get {
				return key_;
			}
			private set {
				key_ = value;
			}
		}

		public int intParam {
			get {
				return intParam_;
			}
			private set {
				intParam_ = value;
			}
		}

		public App.MasterEnum.StatusEffect SEParam {
			get {
				return SEParam_;
			}
			private set {
				SEParam_ = value;
			}
		}

		public App.MasterEnum.StatusEffectKind SEKParam {
			get {
				return SEKParam_;
			}
			private set {
				SEKParam_ = value;
			}
		}

		public App.MasterEnum.AICondOp condOp {
			get {
				return condOp_;
			}
			private set {
				condOp_ = value;
			}
		}

		public App.MasterEnum.AILogicalOp nextOp {
			get {
				return nextOp_;
			}
			private set {
				nextOp_ = value;
			}
		}

		/// <summary>
		/// The initializer lists no entries, so recoards has length zero and any loop over it runs
		/// no iterations.
		/// </summary>
		private static readonly AICond[] _recoards = new AICond[] {
		};
	}
}
