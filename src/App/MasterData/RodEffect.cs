/*
 * Holds a fixed table of 63 rod effect records, built once in a static array, and a dictionary
 * that maps the integers 0 through 62 to the records at those same array positions. Callers read
 * the whole table through recoards or fetch one record with Select. Select casts the enum id to
 * int and looks it up in the dictionary, returning null when the key is absent. A Unity load hook
 * hands SetLanguage to MasterDataExtension once, and SetLanguage walks every record and switches
 * its localized text in place. Every record property has a private setter, and within the class
 * only the constructor writes to them.
 */
using System.Collections.Generic;

namespace App.MasterData
{
	/// <summary>
	/// Effects of a rod skill: its target, a special, status effects and a feature; category and ratio drive the draw of an ultimate rod's effects.
	/// </summary>
	public class RodEffect
	{
		/// <summary>
		/// Guard for RuntimeInitializeOnLoadMethod. It starts false and is set true on the first
		/// run, so any later call returns at once and SetLanguage is not handed to
		/// MasterDataExtension a second time. Nothing in the class resets it.
		/// </summary>
		private static bool _RuntimeInitializeOnLoadMethod = false;

		/// <summary>
		/// Stores each argument in the property of the same name, with no checks, defaults or
		/// conversions. Any value passes, including a null text or a null statusEffect array. Every
		/// row in the table passes a new Lstring and a new array literal, so neither is null there.
		/// </summary>
		public RodEffect(global::App.MasterEnum.RodEffect id, int value, Lstring text, int category, int ratio, bool canBeUltimate, global::App.MasterEnum.RodTarget target, global::App.MasterEnum.Special special, global::App.MasterEnum.StatusEffect[] statusEffect, float fPower, global::App.MasterEnum.RodFeature rodFeature, global::App.MasterEnum.RodTriggerType triggerType)
		{
			// Each assignment goes through the private setter of an auto-property. Because these
			// are the only writes in the class, a record's fields never change after construction.
			// The text object may still be changed through its own methods.
			this.id = id;
			this.value = value;
			this.text = text;
			this.category = category;
			this.ratio = ratio;
			this.canBeUltimate = canBeUltimate;
			this.target = target;
			this.special = special;
			// The array is stored by reference rather than copied, so a record shares it with
			// whoever built it. In the table each row gets its own literal. Where a row has no
			// effects, the literal is empty rather than null, so readers can loop over it without
			// a null test.
			this.statusEffect = statusEffect;
			this.fPower = fPower;
			this.rodFeature = rodFeature;
			this.triggerType = triggerType;
		}

		/// <summary>
		/// Must stay declared above _keymap, because C# runs static field initializers in textual
		/// order and _keymap reads elements of this array. If _keymap came first it would index a
		/// null array and type initialization would fail. Position 0 is a placeholder row for
		/// RodEffect.None with category -1, ratio 0, canBeUltimate false, fPower 0, a text built
		/// from two empty strings, and None in every enum field. Positions 1 to 62 share ratio 1,
		/// canBeUltimate true, target MySelf, fPower 0.1f, feature None and trigger Instant.
		/// </summary>
		static readonly RodEffect[] _recoards = new RodEffect[]
		{
			new RodEffect(global::App.MasterEnum.RodEffect.None, 0, new Lstring("", ""), -1, 0, false, global::App.MasterEnum.RodTarget.None, global::App.MasterEnum.Special.None, new global::App.MasterEnum.StatusEffect[] {  }, 0f, global::App.MasterEnum.RodFeature.None, global::App.MasterEnum.RodTriggerType.None),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0001, 1, new Lstring("RodEffect_0001", "RodEffect_0001"), 1, 1, true, global::App.MasterEnum.RodTarget.MySelf, global::App.MasterEnum.Special.None, new global::App.MasterEnum.StatusEffect[] { global::App.MasterEnum.StatusEffect.BstPOW_1 }, 0.1f, global::App.MasterEnum.RodFeature.None, global::App.MasterEnum.RodTriggerType.Instant),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0002, 2, new Lstring("RodEffect_0002", "RodEffect_0002"), 2, 1, true, global::App.MasterEnum.RodTarget.MySelf, global::App.MasterEnum.Special.None, new global::App.MasterEnum.StatusEffect[] { global::App.MasterEnum.StatusEffect.BstDEF_1 }, 0.1f, global::App.MasterEnum.RodFeature.None, global::App.MasterEnum.RodTriggerType.Instant),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0003, 3, new Lstring("RodEffect_0003", "RodEffect_0003"), 3, 1, true, global::App.MasterEnum.RodTarget.MySelf, global::App.MasterEnum.Special.Special_0061, new global::App.MasterEnum.StatusEffect[] {  }, 0.1f, global::App.MasterEnum.RodFeature.None, global::App.MasterEnum.RodTriggerType.Instant),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0004, 4, new Lstring("RodEffect_0004", "RodEffect_0004"), 0, 1, true, global::App.MasterEnum.RodTarget.MySelf, global::App.MasterEnum.Special.None, new global::App.MasterEnum.StatusEffect[] {  }, 0.1f, global::App.MasterEnum.RodFeature.None, global::App.MasterEnum.RodTriggerType.Instant),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0005, 5, new Lstring("RodEffect_0005", "RodEffect_0005"), 1, 1, true, global::App.MasterEnum.RodTarget.MySelf, global::App.MasterEnum.Special.None, new global::App.MasterEnum.StatusEffect[] { global::App.MasterEnum.StatusEffect.BstPOW_1 }, 0.1f, global::App.MasterEnum.RodFeature.None, global::App.MasterEnum.RodTriggerType.Instant),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0006, 6, new Lstring("RodEffect_0006", "RodEffect_0006"), 2, 1, true, global::App.MasterEnum.RodTarget.MySelf, global::App.MasterEnum.Special.None, new global::App.MasterEnum.StatusEffect[] { global::App.MasterEnum.StatusEffect.BstDEF_1 }, 0.1f, global::App.MasterEnum.RodFeature.None, global::App.MasterEnum.RodTriggerType.Instant),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0007, 7, new Lstring("RodEffect_0007", "RodEffect_0007"), 3, 1, true, global::App.MasterEnum.RodTarget.MySelf, global::App.MasterEnum.Special.Special_0061, new global::App.MasterEnum.StatusEffect[] {  }, 0.1f, global::App.MasterEnum.RodFeature.None, global::App.MasterEnum.RodTriggerType.Instant),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0008, 8, new Lstring("RodEffect_0008", "RodEffect_0008"), 0, 1, true, global::App.MasterEnum.RodTarget.MySelf, global::App.MasterEnum.Special.None, new global::App.MasterEnum.StatusEffect[] {  }, 0.1f, global::App.MasterEnum.RodFeature.None, global::App.MasterEnum.RodTriggerType.Instant),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0009, 9, new Lstring("RodEffect_0009", "RodEffect_0009"), 1, 1, true, global::App.MasterEnum.RodTarget.MySelf, global::App.MasterEnum.Special.None, new global::App.MasterEnum.StatusEffect[] { global::App.MasterEnum.StatusEffect.BstPOW_1 }, 0.1f, global::App.MasterEnum.RodFeature.None, global::App.MasterEnum.RodTriggerType.Instant),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0010, 10, new Lstring("RodEffect_0010", "RodEffect_0010"), 2, 1, true, global::App.MasterEnum.RodTarget.MySelf, global::App.MasterEnum.Special.None, new global::App.MasterEnum.StatusEffect[] { global::App.MasterEnum.StatusEffect.BstDEF_1 }, 0.1f, global::App.MasterEnum.RodFeature.None, global::App.MasterEnum.RodTriggerType.Instant),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0011, 11, new Lstring("RodEffect_0011", "RodEffect_0011"), 3, 1, true, global::App.MasterEnum.RodTarget.MySelf, global::App.MasterEnum.Special.Special_0061, new global::App.MasterEnum.StatusEffect[] {  }, 0.1f, global::App.MasterEnum.RodFeature.None, global::App.MasterEnum.RodTriggerType.Instant),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0012, 12, new Lstring("RodEffect_0012", "RodEffect_0012"), 0, 1, true, global::App.MasterEnum.RodTarget.MySelf, global::App.MasterEnum.Special.None, new global::App.MasterEnum.StatusEffect[] {  }, 0.1f, global::App.MasterEnum.RodFeature.None, global::App.MasterEnum.RodTriggerType.Instant),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0013, 13, new Lstring("RodEffect_0013", "RodEffect_0013"), 1, 1, true, global::App.MasterEnum.RodTarget.MySelf, global::App.MasterEnum.Special.None, new global::App.MasterEnum.StatusEffect[] { global::App.MasterEnum.StatusEffect.BstPOW_1 }, 0.1f, global::App.MasterEnum.RodFeature.None, global::App.MasterEnum.RodTriggerType.Instant),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0014, 14, new Lstring("RodEffect_0014", "RodEffect_0014"), 2, 1, true, global::App.MasterEnum.RodTarget.MySelf, global::App.MasterEnum.Special.None, new global::App.MasterEnum.StatusEffect[] { global::App.MasterEnum.StatusEffect.BstDEF_1 }, 0.1f, global::App.MasterEnum.RodFeature.None, global::App.MasterEnum.RodTriggerType.Instant),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0015, 15, new Lstring("RodEffect_0015", "RodEffect_0015"), 3, 1, true, global::App.MasterEnum.RodTarget.MySelf, global::App.MasterEnum.Special.Special_0061, new global::App.MasterEnum.StatusEffect[] {  }, 0.1f, global::App.MasterEnum.RodFeature.None, global::App.MasterEnum.RodTriggerType.Instant),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0016, 16, new Lstring("RodEffect_0016", "RodEffect_0016"), 0, 1, true, global::App.MasterEnum.RodTarget.MySelf, global::App.MasterEnum.Special.None, new global::App.MasterEnum.StatusEffect[] {  }, 0.1f, global::App.MasterEnum.RodFeature.None, global::App.MasterEnum.RodTriggerType.Instant),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0017, 17, new Lstring("RodEffect_0017", "RodEffect_0017"), 1, 1, true, global::App.MasterEnum.RodTarget.MySelf, global::App.MasterEnum.Special.None, new global::App.MasterEnum.StatusEffect[] { global::App.MasterEnum.StatusEffect.BstPOW_1 }, 0.1f, global::App.MasterEnum.RodFeature.None, global::App.MasterEnum.RodTriggerType.Instant),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0018, 18, new Lstring("RodEffect_0018", "RodEffect_0018"), 2, 1, true, global::App.MasterEnum.RodTarget.MySelf, global::App.MasterEnum.Special.None, new global::App.MasterEnum.StatusEffect[] { global::App.MasterEnum.StatusEffect.BstDEF_1 }, 0.1f, global::App.MasterEnum.RodFeature.None, global::App.MasterEnum.RodTriggerType.Instant),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0019, 19, new Lstring("RodEffect_0019", "RodEffect_0019"), 3, 1, true, global::App.MasterEnum.RodTarget.MySelf, global::App.MasterEnum.Special.Special_0061, new global::App.MasterEnum.StatusEffect[] {  }, 0.1f, global::App.MasterEnum.RodFeature.None, global::App.MasterEnum.RodTriggerType.Instant),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0020, 20, new Lstring("RodEffect_0020", "RodEffect_0020"), 0, 1, true, global::App.MasterEnum.RodTarget.MySelf, global::App.MasterEnum.Special.None, new global::App.MasterEnum.StatusEffect[] {  }, 0.1f, global::App.MasterEnum.RodFeature.None, global::App.MasterEnum.RodTriggerType.Instant),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0021, 21, new Lstring("RodEffect_0021", "RodEffect_0021"), 1, 1, true, global::App.MasterEnum.RodTarget.MySelf, global::App.MasterEnum.Special.None, new global::App.MasterEnum.StatusEffect[] { global::App.MasterEnum.StatusEffect.BstPOW_1 }, 0.1f, global::App.MasterEnum.RodFeature.None, global::App.MasterEnum.RodTriggerType.Instant),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0022, 22, new Lstring("RodEffect_0022", "RodEffect_0022"), 2, 1, true, global::App.MasterEnum.RodTarget.MySelf, global::App.MasterEnum.Special.None, new global::App.MasterEnum.StatusEffect[] { global::App.MasterEnum.StatusEffect.BstDEF_1 }, 0.1f, global::App.MasterEnum.RodFeature.None, global::App.MasterEnum.RodTriggerType.Instant),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0023, 23, new Lstring("RodEffect_0023", "RodEffect_0023"), 3, 1, true, global::App.MasterEnum.RodTarget.MySelf, global::App.MasterEnum.Special.Special_0061, new global::App.MasterEnum.StatusEffect[] {  }, 0.1f, global::App.MasterEnum.RodFeature.None, global::App.MasterEnum.RodTriggerType.Instant),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0024, 24, new Lstring("RodEffect_0024", "RodEffect_0024"), 0, 1, true, global::App.MasterEnum.RodTarget.MySelf, global::App.MasterEnum.Special.None, new global::App.MasterEnum.StatusEffect[] {  }, 0.1f, global::App.MasterEnum.RodFeature.None, global::App.MasterEnum.RodTriggerType.Instant),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0025, 25, new Lstring("RodEffect_0025", "RodEffect_0025"), 1, 1, true, global::App.MasterEnum.RodTarget.MySelf, global::App.MasterEnum.Special.None, new global::App.MasterEnum.StatusEffect[] { global::App.MasterEnum.StatusEffect.BstPOW_1 }, 0.1f, global::App.MasterEnum.RodFeature.None, global::App.MasterEnum.RodTriggerType.Instant),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0026, 26, new Lstring("RodEffect_0026", "RodEffect_0026"), 2, 1, true, global::App.MasterEnum.RodTarget.MySelf, global::App.MasterEnum.Special.None, new global::App.MasterEnum.StatusEffect[] { global::App.MasterEnum.StatusEffect.BstDEF_1 }, 0.1f, global::App.MasterEnum.RodFeature.None, global::App.MasterEnum.RodTriggerType.Instant),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0027, 27, new Lstring("RodEffect_0027", "RodEffect_0027"), 3, 1, true, global::App.MasterEnum.RodTarget.MySelf, global::App.MasterEnum.Special.Special_0061, new global::App.MasterEnum.StatusEffect[] {  }, 0.1f, global::App.MasterEnum.RodFeature.None, global::App.MasterEnum.RodTriggerType.Instant),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0028, 28, new Lstring("RodEffect_0028", "RodEffect_0028"), 0, 1, true, global::App.MasterEnum.RodTarget.MySelf, global::App.MasterEnum.Special.None, new global::App.MasterEnum.StatusEffect[] {  }, 0.1f, global::App.MasterEnum.RodFeature.None, global::App.MasterEnum.RodTriggerType.Instant),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0029, 29, new Lstring("RodEffect_0029", "RodEffect_0029"), 1, 1, true, global::App.MasterEnum.RodTarget.MySelf, global::App.MasterEnum.Special.None, new global::App.MasterEnum.StatusEffect[] { global::App.MasterEnum.StatusEffect.BstPOW_1 }, 0.1f, global::App.MasterEnum.RodFeature.None, global::App.MasterEnum.RodTriggerType.Instant),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0030, 30, new Lstring("RodEffect_0030", "RodEffect_0030"), 2, 1, true, global::App.MasterEnum.RodTarget.MySelf, global::App.MasterEnum.Special.None, new global::App.MasterEnum.StatusEffect[] { global::App.MasterEnum.StatusEffect.BstDEF_1 }, 0.1f, global::App.MasterEnum.RodFeature.None, global::App.MasterEnum.RodTriggerType.Instant),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0031, 31, new Lstring("RodEffect_0031", "RodEffect_0031"), 3, 1, true, global::App.MasterEnum.RodTarget.MySelf, global::App.MasterEnum.Special.Special_0061, new global::App.MasterEnum.StatusEffect[] {  }, 0.1f, global::App.MasterEnum.RodFeature.None, global::App.MasterEnum.RodTriggerType.Instant),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0032, 32, new Lstring("RodEffect_0032", "RodEffect_0032"), 0, 1, true, global::App.MasterEnum.RodTarget.MySelf, global::App.MasterEnum.Special.None, new global::App.MasterEnum.StatusEffect[] {  }, 0.1f, global::App.MasterEnum.RodFeature.None, global::App.MasterEnum.RodTriggerType.Instant),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0033, 33, new Lstring("RodEffect_0033", "RodEffect_0033"), 1, 1, true, global::App.MasterEnum.RodTarget.MySelf, global::App.MasterEnum.Special.None, new global::App.MasterEnum.StatusEffect[] { global::App.MasterEnum.StatusEffect.BstPOW_1 }, 0.1f, global::App.MasterEnum.RodFeature.None, global::App.MasterEnum.RodTriggerType.Instant),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0034, 34, new Lstring("RodEffect_0034", "RodEffect_0034"), 2, 1, true, global::App.MasterEnum.RodTarget.MySelf, global::App.MasterEnum.Special.None, new global::App.MasterEnum.StatusEffect[] { global::App.MasterEnum.StatusEffect.BstDEF_1 }, 0.1f, global::App.MasterEnum.RodFeature.None, global::App.MasterEnum.RodTriggerType.Instant),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0035, 35, new Lstring("RodEffect_0035", "RodEffect_0035"), 3, 1, true, global::App.MasterEnum.RodTarget.MySelf, global::App.MasterEnum.Special.Special_0061, new global::App.MasterEnum.StatusEffect[] {  }, 0.1f, global::App.MasterEnum.RodFeature.None, global::App.MasterEnum.RodTriggerType.Instant),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0036, 36, new Lstring("RodEffect_0036", "RodEffect_0036"), 0, 1, true, global::App.MasterEnum.RodTarget.MySelf, global::App.MasterEnum.Special.None, new global::App.MasterEnum.StatusEffect[] {  }, 0.1f, global::App.MasterEnum.RodFeature.None, global::App.MasterEnum.RodTriggerType.Instant),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0037, 37, new Lstring("RodEffect_0037", "RodEffect_0037"), 1, 1, true, global::App.MasterEnum.RodTarget.MySelf, global::App.MasterEnum.Special.None, new global::App.MasterEnum.StatusEffect[] { global::App.MasterEnum.StatusEffect.BstPOW_1 }, 0.1f, global::App.MasterEnum.RodFeature.None, global::App.MasterEnum.RodTriggerType.Instant),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0038, 38, new Lstring("RodEffect_0038", "RodEffect_0038"), 2, 1, true, global::App.MasterEnum.RodTarget.MySelf, global::App.MasterEnum.Special.None, new global::App.MasterEnum.StatusEffect[] { global::App.MasterEnum.StatusEffect.BstDEF_1 }, 0.1f, global::App.MasterEnum.RodFeature.None, global::App.MasterEnum.RodTriggerType.Instant),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0039, 39, new Lstring("RodEffect_0039", "RodEffect_0039"), 3, 1, true, global::App.MasterEnum.RodTarget.MySelf, global::App.MasterEnum.Special.Special_0061, new global::App.MasterEnum.StatusEffect[] {  }, 0.1f, global::App.MasterEnum.RodFeature.None, global::App.MasterEnum.RodTriggerType.Instant),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0040, 40, new Lstring("RodEffect_0040", "RodEffect_0040"), 0, 1, true, global::App.MasterEnum.RodTarget.MySelf, global::App.MasterEnum.Special.None, new global::App.MasterEnum.StatusEffect[] {  }, 0.1f, global::App.MasterEnum.RodFeature.None, global::App.MasterEnum.RodTriggerType.Instant),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0041, 41, new Lstring("RodEffect_0041", "RodEffect_0041"), 1, 1, true, global::App.MasterEnum.RodTarget.MySelf, global::App.MasterEnum.Special.None, new global::App.MasterEnum.StatusEffect[] { global::App.MasterEnum.StatusEffect.BstPOW_1 }, 0.1f, global::App.MasterEnum.RodFeature.None, global::App.MasterEnum.RodTriggerType.Instant),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0042, 42, new Lstring("RodEffect_0042", "RodEffect_0042"), 2, 1, true, global::App.MasterEnum.RodTarget.MySelf, global::App.MasterEnum.Special.None, new global::App.MasterEnum.StatusEffect[] { global::App.MasterEnum.StatusEffect.BstDEF_1 }, 0.1f, global::App.MasterEnum.RodFeature.None, global::App.MasterEnum.RodTriggerType.Instant),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0043, 43, new Lstring("RodEffect_0043", "RodEffect_0043"), 3, 1, true, global::App.MasterEnum.RodTarget.MySelf, global::App.MasterEnum.Special.Special_0061, new global::App.MasterEnum.StatusEffect[] {  }, 0.1f, global::App.MasterEnum.RodFeature.None, global::App.MasterEnum.RodTriggerType.Instant),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0044, 44, new Lstring("RodEffect_0044", "RodEffect_0044"), 0, 1, true, global::App.MasterEnum.RodTarget.MySelf, global::App.MasterEnum.Special.None, new global::App.MasterEnum.StatusEffect[] {  }, 0.1f, global::App.MasterEnum.RodFeature.None, global::App.MasterEnum.RodTriggerType.Instant),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0045, 45, new Lstring("RodEffect_0045", "RodEffect_0045"), 1, 1, true, global::App.MasterEnum.RodTarget.MySelf, global::App.MasterEnum.Special.None, new global::App.MasterEnum.StatusEffect[] { global::App.MasterEnum.StatusEffect.BstPOW_1 }, 0.1f, global::App.MasterEnum.RodFeature.None, global::App.MasterEnum.RodTriggerType.Instant),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0046, 46, new Lstring("RodEffect_0046", "RodEffect_0046"), 2, 1, true, global::App.MasterEnum.RodTarget.MySelf, global::App.MasterEnum.Special.None, new global::App.MasterEnum.StatusEffect[] { global::App.MasterEnum.StatusEffect.BstDEF_1 }, 0.1f, global::App.MasterEnum.RodFeature.None, global::App.MasterEnum.RodTriggerType.Instant),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0047, 47, new Lstring("RodEffect_0047", "RodEffect_0047"), 3, 1, true, global::App.MasterEnum.RodTarget.MySelf, global::App.MasterEnum.Special.Special_0061, new global::App.MasterEnum.StatusEffect[] {  }, 0.1f, global::App.MasterEnum.RodFeature.None, global::App.MasterEnum.RodTriggerType.Instant),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0048, 48, new Lstring("RodEffect_0048", "RodEffect_0048"), 0, 1, true, global::App.MasterEnum.RodTarget.MySelf, global::App.MasterEnum.Special.None, new global::App.MasterEnum.StatusEffect[] {  }, 0.1f, global::App.MasterEnum.RodFeature.None, global::App.MasterEnum.RodTriggerType.Instant),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0049, 49, new Lstring("RodEffect_0049", "RodEffect_0049"), 1, 1, true, global::App.MasterEnum.RodTarget.MySelf, global::App.MasterEnum.Special.None, new global::App.MasterEnum.StatusEffect[] { global::App.MasterEnum.StatusEffect.BstPOW_1 }, 0.1f, global::App.MasterEnum.RodFeature.None, global::App.MasterEnum.RodTriggerType.Instant),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0050, 50, new Lstring("RodEffect_0050", "RodEffect_0050"), 2, 1, true, global::App.MasterEnum.RodTarget.MySelf, global::App.MasterEnum.Special.None, new global::App.MasterEnum.StatusEffect[] { global::App.MasterEnum.StatusEffect.BstDEF_1 }, 0.1f, global::App.MasterEnum.RodFeature.None, global::App.MasterEnum.RodTriggerType.Instant),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0051, 51, new Lstring("RodEffect_0051", "RodEffect_0051"), 3, 1, true, global::App.MasterEnum.RodTarget.MySelf, global::App.MasterEnum.Special.Special_0061, new global::App.MasterEnum.StatusEffect[] {  }, 0.1f, global::App.MasterEnum.RodFeature.None, global::App.MasterEnum.RodTriggerType.Instant),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0052, 52, new Lstring("RodEffect_0052", "RodEffect_0052"), 0, 1, true, global::App.MasterEnum.RodTarget.MySelf, global::App.MasterEnum.Special.None, new global::App.MasterEnum.StatusEffect[] {  }, 0.1f, global::App.MasterEnum.RodFeature.None, global::App.MasterEnum.RodTriggerType.Instant),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0053, 53, new Lstring("RodEffect_0053", "RodEffect_0053"), 1, 1, true, global::App.MasterEnum.RodTarget.MySelf, global::App.MasterEnum.Special.None, new global::App.MasterEnum.StatusEffect[] { global::App.MasterEnum.StatusEffect.BstPOW_1 }, 0.1f, global::App.MasterEnum.RodFeature.None, global::App.MasterEnum.RodTriggerType.Instant),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0054, 54, new Lstring("RodEffect_0054", "RodEffect_0054"), 2, 1, true, global::App.MasterEnum.RodTarget.MySelf, global::App.MasterEnum.Special.None, new global::App.MasterEnum.StatusEffect[] { global::App.MasterEnum.StatusEffect.BstDEF_1 }, 0.1f, global::App.MasterEnum.RodFeature.None, global::App.MasterEnum.RodTriggerType.Instant),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0055, 55, new Lstring("RodEffect_0055", "RodEffect_0055"), 3, 1, true, global::App.MasterEnum.RodTarget.MySelf, global::App.MasterEnum.Special.Special_0061, new global::App.MasterEnum.StatusEffect[] {  }, 0.1f, global::App.MasterEnum.RodFeature.None, global::App.MasterEnum.RodTriggerType.Instant),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0056, 56, new Lstring("RodEffect_0056", "RodEffect_0056"), 0, 1, true, global::App.MasterEnum.RodTarget.MySelf, global::App.MasterEnum.Special.None, new global::App.MasterEnum.StatusEffect[] {  }, 0.1f, global::App.MasterEnum.RodFeature.None, global::App.MasterEnum.RodTriggerType.Instant),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0057, 57, new Lstring("RodEffect_0057", "RodEffect_0057"), 1, 1, true, global::App.MasterEnum.RodTarget.MySelf, global::App.MasterEnum.Special.None, new global::App.MasterEnum.StatusEffect[] { global::App.MasterEnum.StatusEffect.BstPOW_1 }, 0.1f, global::App.MasterEnum.RodFeature.None, global::App.MasterEnum.RodTriggerType.Instant),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0058, 58, new Lstring("RodEffect_0058", "RodEffect_0058"), 2, 1, true, global::App.MasterEnum.RodTarget.MySelf, global::App.MasterEnum.Special.None, new global::App.MasterEnum.StatusEffect[] { global::App.MasterEnum.StatusEffect.BstDEF_1 }, 0.1f, global::App.MasterEnum.RodFeature.None, global::App.MasterEnum.RodTriggerType.Instant),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0059, 59, new Lstring("RodEffect_0059", "RodEffect_0059"), 3, 1, true, global::App.MasterEnum.RodTarget.MySelf, global::App.MasterEnum.Special.Special_0061, new global::App.MasterEnum.StatusEffect[] {  }, 0.1f, global::App.MasterEnum.RodFeature.None, global::App.MasterEnum.RodTriggerType.Instant),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0060, 60, new Lstring("RodEffect_0060", "RodEffect_0060"), 0, 1, true, global::App.MasterEnum.RodTarget.MySelf, global::App.MasterEnum.Special.None, new global::App.MasterEnum.StatusEffect[] {  }, 0.1f, global::App.MasterEnum.RodFeature.None, global::App.MasterEnum.RodTriggerType.Instant),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0061, 61, new Lstring("RodEffect_0061", "RodEffect_0061"), 1, 1, true, global::App.MasterEnum.RodTarget.MySelf, global::App.MasterEnum.Special.None, new global::App.MasterEnum.StatusEffect[] { global::App.MasterEnum.StatusEffect.BstPOW_1 }, 0.1f, global::App.MasterEnum.RodFeature.None, global::App.MasterEnum.RodTriggerType.Instant),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0062, 62, new Lstring("RodEffect_0062", "RodEffect_0062"), 2, 1, true, global::App.MasterEnum.RodTarget.MySelf, global::App.MasterEnum.Special.None, new global::App.MasterEnum.StatusEffect[] { global::App.MasterEnum.StatusEffect.BstDEF_1 }, 0.1f, global::App.MasterEnum.RodFeature.None, global::App.MasterEnum.RodTriggerType.Instant),
		};
		/// <summary>
		/// Returns the static array itself, not a copy, so its length (63) and order are those of
		/// the table. Index i holds the same record that _keymap returns for key i.
		/// </summary>
		public static RodEffect[] recoards { get { return _recoards; } }

		/// <summary>
		/// The enum member each row was built with. Select never reads this property: it looks up
		/// the integer value of the enum passed in, against dictionary keys that are array
		/// positions.
		/// </summary>
		public global::App.MasterEnum.RodEffect id { get; private set; }
		/// <summary>
		/// Equal to the row's array position in every row, from 0 for the None row up to 62. In
		/// rows 1 to 62 the same number appears in the text key, so value 9 goes with
		/// RodEffect_0009.
		/// </summary>
		public int value { get; private set; }
		/// <summary>
		/// For rows 1 to 62, the Lstring gets the same key string for both constructor arguments.
		/// The None row gets two empty strings. SetLanguage changes this object in place instead of
		/// assigning a new one.
		/// </summary>
		public Lstring text { get; private set; }
		/// <summary>
		/// In rows 1 to 62 the category follows value modulo 4: remainder 1 gives category 1, 2
		/// gives 2, 3 gives 3 and 0 gives 0. For example, value 7 has category 3, value 8 has
		/// category 0, and value 62 has category 2. Only the None row uses -1, which no other row
		/// shares.
		/// </summary>
		public int category { get; private set; }
		/// <summary>
		/// Zero only in the None row and 1 in each of the other 62 rows, so every real row carries
		/// the same ratio.
		/// </summary>
		public int ratio { get; private set; }
		/// <summary>
		/// False only for the None row, so each of the 62 real rows can be ultimate.
		/// </summary>
		public bool canBeUltimate { get; private set; }
		/// <summary>
		/// MySelf in every row except the None row, which holds RodTarget.None.
		/// </summary>
		public global::App.MasterEnum.RodTarget target { get; private set; }
		/// <summary>
		/// Special_0061 appears only in the category 3 rows (values 3, 7, 11 and so on up to 59).
		/// Every other row holds Special.None.
		/// </summary>
		public global::App.MasterEnum.Special special { get; private set; }
		/// <summary>
		/// Category 1 rows hold exactly one entry, BstPOW_1, and category 2 rows hold exactly one
		/// entry, BstDEF_1. Category 0 rows, category 3 rows and the None row hold an empty array.
		/// Together with special, this means a category 0 row, such as value 4, carries neither a
		/// special nor a status effect.
		/// </summary>
		public global::App.MasterEnum.StatusEffect[] statusEffect { get; private set; }
		/// <summary>
		/// 0.1f in rows 1 to 62 and 0f in the None row. No row uses any other value.
		/// </summary>
		public float fPower { get; private set; }
		/// <summary>
		/// RodFeature.None in every row, including all 62 real ones.
		/// </summary>
		public global::App.MasterEnum.RodFeature rodFeature { get; private set; }
		/// <summary>
		/// Instant in rows 1 to 62 and RodTriggerType.None in the placeholder row.
		/// </summary>
		public global::App.MasterEnum.RodTriggerType triggerType { get; private set; }

		/// <summary>
		/// Private names for the array positions, used only by the _keymap initializer. Each
		/// member's number equals the number in its name, so (int)RIDX._n is simply n and each key
		/// reads the record at its own index.
		/// </summary>
		enum RIDX
		{
			/// <summary>
			/// Index of the placeholder None row with category -1. Select on an enum whose integer
			/// value is 0 returns that row, not null.
			/// </summary>
			_0 = 0,
			_1 = 1,
			_2 = 2,
			_3 = 3,
			_4 = 4,
			_5 = 5,
			_6 = 6,
			_7 = 7,
			_8 = 8,
			_9 = 9,
			_10 = 10,
			_11 = 11,
			_12 = 12,
			_13 = 13,
			_14 = 14,
			_15 = 15,
			_16 = 16,
			_17 = 17,
			_18 = 18,
			_19 = 19,
			_20 = 20,
			_21 = 21,
			_22 = 22,
			_23 = 23,
			_24 = 24,
			_25 = 25,
			_26 = 26,
			_27 = 27,
			_28 = 28,
			_29 = 29,
			_30 = 30,
			_31 = 31,
			_32 = 32,
			_33 = 33,
			_34 = 34,
			_35 = 35,
			_36 = 36,
			_37 = 37,
			_38 = 38,
			_39 = 39,
			_40 = 40,
			_41 = 41,
			_42 = 42,
			_43 = 43,
			_44 = 44,
			_45 = 45,
			_46 = 46,
			_47 = 47,
			_48 = 48,
			_49 = 49,
			_50 = 50,
			_51 = 51,
			_52 = 52,
			_53 = 53,
			_54 = 54,
			_55 = 55,
			_56 = 56,
			_57 = 57,
			_58 = 58,
			_59 = 59,
			_60 = 60,
			_61 = 61,
			/// <summary>
			/// The highest index. It must stay below _recoards.Length, now 63; a larger one would
			/// make the _keymap initializer throw IndexOutOfRangeException during type
			/// initialization.
			/// </summary>
			_62 = 62,
		}
		/// <summary>
		/// Holds 63 entries, keys 0 to 62, each mapping to the record at the same array position.
		/// The collection initializer calls Dictionary.Add, which throws ArgumentException on a
		/// repeated key, so each key may appear only once. Because keys are positions, inserting a
		/// row in the middle of _recoards moves every later record to a different key unless the
		/// entries are renumbered.
		/// </summary>
		static readonly Dictionary<int, RodEffect> _keymap = new Dictionary<int, RodEffect>()
		{
			{ 0, _recoards[(int)RIDX._0] },
			{ 1, _recoards[(int)RIDX._1] },
			{ 2, _recoards[(int)RIDX._2] },
			{ 3, _recoards[(int)RIDX._3] },
			{ 4, _recoards[(int)RIDX._4] },
			{ 5, _recoards[(int)RIDX._5] },
			{ 6, _recoards[(int)RIDX._6] },
			{ 7, _recoards[(int)RIDX._7] },
			{ 8, _recoards[(int)RIDX._8] },
			{ 9, _recoards[(int)RIDX._9] },
			{ 10, _recoards[(int)RIDX._10] },
			{ 11, _recoards[(int)RIDX._11] },
			{ 12, _recoards[(int)RIDX._12] },
			{ 13, _recoards[(int)RIDX._13] },
			{ 14, _recoards[(int)RIDX._14] },
			{ 15, _recoards[(int)RIDX._15] },
			{ 16, _recoards[(int)RIDX._16] },
			{ 17, _recoards[(int)RIDX._17] },
			{ 18, _recoards[(int)RIDX._18] },
			{ 19, _recoards[(int)RIDX._19] },
			{ 20, _recoards[(int)RIDX._20] },
			{ 21, _recoards[(int)RIDX._21] },
			{ 22, _recoards[(int)RIDX._22] },
			{ 23, _recoards[(int)RIDX._23] },
			{ 24, _recoards[(int)RIDX._24] },
			{ 25, _recoards[(int)RIDX._25] },
			{ 26, _recoards[(int)RIDX._26] },
			{ 27, _recoards[(int)RIDX._27] },
			{ 28, _recoards[(int)RIDX._28] },
			{ 29, _recoards[(int)RIDX._29] },
			{ 30, _recoards[(int)RIDX._30] },
			{ 31, _recoards[(int)RIDX._31] },
			{ 32, _recoards[(int)RIDX._32] },
			{ 33, _recoards[(int)RIDX._33] },
			{ 34, _recoards[(int)RIDX._34] },
			{ 35, _recoards[(int)RIDX._35] },
			{ 36, _recoards[(int)RIDX._36] },
			{ 37, _recoards[(int)RIDX._37] },
			{ 38, _recoards[(int)RIDX._38] },
			{ 39, _recoards[(int)RIDX._39] },
			{ 40, _recoards[(int)RIDX._40] },
			{ 41, _recoards[(int)RIDX._41] },
			{ 42, _recoards[(int)RIDX._42] },
			{ 43, _recoards[(int)RIDX._43] },
			{ 44, _recoards[(int)RIDX._44] },
			{ 45, _recoards[(int)RIDX._45] },
			{ 46, _recoards[(int)RIDX._46] },
			{ 47, _recoards[(int)RIDX._47] },
			{ 48, _recoards[(int)RIDX._48] },
			{ 49, _recoards[(int)RIDX._49] },
			{ 50, _recoards[(int)RIDX._50] },
			{ 51, _recoards[(int)RIDX._51] },
			{ 52, _recoards[(int)RIDX._52] },
			{ 53, _recoards[(int)RIDX._53] },
			{ 54, _recoards[(int)RIDX._54] },
			{ 55, _recoards[(int)RIDX._55] },
			{ 56, _recoards[(int)RIDX._56] },
			{ 57, _recoards[(int)RIDX._57] },
			{ 58, _recoards[(int)RIDX._58] },
			{ 59, _recoards[(int)RIDX._59] },
			{ 60, _recoards[(int)RIDX._60] },
			{ 61, _recoards[(int)RIDX._61] },
			{ 62, _recoards[(int)RIDX._62] },
		};
		/// <summary>
		/// Casts the enum to int and tries the dictionary. For integer values 0 through 62 it
		/// returns the shared record at that position. For any other value it returns null instead
		/// of throwing, so callers must check the result. For example, an id whose integer value is
		/// 5 yields the row with value 5, category 1 and BstPOW_1, while an id cast from 100 yields
		/// null.
		/// </summary>
		public static RodEffect Select(global::App.MasterEnum.RodEffect id)
		{
			// Left at null by TryGetValue when the key is missing, so the miss path can rely on
			// it.
			RodEffect ret;
			// TryGetValue neither throws on a missing key nor adds one, so an unknown id leaves
			// the dictionary unchanged.
			if (_keymap.TryGetValue((int)id, out ret))
				return ret;
			// Reached only when no record has this integer key. Other members of the enum, if any,
			// end up here.
			return null;
		}

		/// <summary>
		/// Unity calls this static method by itself at startup, before the first scene loads, so
		/// the registration below happens before scene code runs without any caller needing to
		/// invoke it.
		/// </summary>
		[UnityEngine.RuntimeInitializeOnLoadMethod(UnityEngine.RuntimeInitializeLoadType.BeforeSceneLoad)]
		static void RuntimeInitializeOnLoadMethod()
		{
			// Any run after the first returns here, so a repeated call registers nothing.
			if (_RuntimeInitializeOnLoadMethod) return;
			// Set before the registration call. Every later run stops at the check above, even if
			// that call fails.
			_RuntimeInitializeOnLoadMethod = true;
			// Passes SetLanguage as a delegate taking a Language. This is the only place in the
			// class that hands it to MasterDataExtension.
			MasterDataExtension.AddSetLanguageDelegate(SetLanguage);
		}

		/// <summary>
		/// Public, so it can be called directly as well as through the registered delegate. It
		/// updates the existing records rather than building new ones, so objects returned earlier
		/// by Select or recoards are the same instances it changes.
		/// </summary>
		public static void SetLanguage(Language lang)
		{
			// Walks every index by position, including the None row at 0, so all 63 texts are
			// switched in one pass in array order.
			for (int i = 0; i < _recoards.Length; ++i)
			{
				// No null check is made on text. Every row in the table passes a new Lstring to
				// the constructor, so none of them is null here.
				_recoards[i].text.ChangeLanguage(lang);
			}
		}
	}
}
