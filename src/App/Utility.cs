/*
 * Static helpers shared across the game: rounding and version packing, money, time and status
 * text, name validation with half-width and full-width length counting, weighted random lotteries,
 * map data built from master tables, and a layered switch for the UI event system. Apart from the
 * cached color-code strings used by MakeStatusGrowIndicateText, the scratch byte buffer in
 * IsHalfChar and the event-system flag set changed by SetEventSystemEanble, the helpers keep no
 * state. Weighted draws go through the private LotteryByRateArray, which the public overloads feed
 * with either Unity's random or the battle random. Name entry flows from NameCheck to CheckName to
 * CalcNameLength to IsHalfChar.
 */
namespace App
{
	using UnityEngine;
	using MasterEnum;

	public static class Utility
	{
		/// <summary>
		/// 参考用。デフォルトUI描画をこれで使うと、roundToInt擬きというか、.5チェックなしの強制切り捨て亜整数化される
		/// </summary>
		public const float DefaultPixelPerUnit = 1.0f;

		/// <summary>
		/// 値を四捨五入する
		/// 正直同じ機能のValue.RoundToIntがあるんだけど、呼び出すのが面倒臭かった
		/// </summary>
		/// <param name="v"></param>
		/// <returns></returns>
		public static int RoundToInt(float v)
		{
			// Adds 0.5 and lets the int cast truncate: 2.5 becomes 3.0 and then 3, while 2.49
			// gives 2. The cast truncates toward zero, so -1.7 becomes -1.2 and yields -1.
			return (int)(v + 0.5f);
		}

		public static Sex GetAnotherSex(Sex sex)
		{
			// Female and any value other than Male map to Male.
			return sex == Sex.Male ? Sex.Female : Sex.Male;
		}

		public static Battle.Side GetAnotherSide(Battle.Side side)
		{
			// Com and any value other than Player map to Player.
			return side == Battle.Side.Player ? Battle.Side.Com : Battle.Side.Player;
		}

		public static MasterEnum.Person GetActivePlayerPerson()
		{
			// The active person follows the breeder's sex in the current save, and
			// GetWaitPlayerPerson uses the opposite sex, so the two never return the same person.
			return GetPlayerPerson(GameData.current.breederData.sex);
		}

		public static MasterEnum.Person GetWaitPlayerPerson()
		{
			return GetPlayerPerson(GetAnotherSex(GameData.current.breederData.sex));
		}

		public static MasterEnum.Person GetPlayerPerson(Sex sex)
		{
			return (sex == Sex.Male) ? MasterEnum.Person.Person_001 : MasterEnum.Person.Person_002;
		}

		public static string MakeHierarchyPath(UnityEngine.Transform trans)
		{
			var sb = new System.Text.StringBuilder();
			var t = trans;
			// Walks from the node up to the scene root, prepending each name, so C under B under A
			// gives "A/B/C". The slash is only inserted from the second name on, so the path has
			// no leading or trailing slash. A null transform gives an empty string.
			for(int i=0; t != null; i++) {
				if(i>0) sb.Insert(0, '/');
				sb.Insert(0, t.name);
				t = t.parent;
			}
			return sb.ToString();
		}

		public static int MakeVersionNumber(int major, int minor)
		{
			// Packs major into the upper 16 bits and minor into the lower 16: major 1 and minor 2
			// give 65538. Minor must fit in 16 bits, or it spills into the major part.
			return (major << 16) | minor;
		}

		public static void ExtractVersionNumber(int version, out int major, out int minor)
		{
			// Reverses MakeVersionNumber: 65538 splits back into major 1 and minor 2.
			major = (version & (0xffff << 16)) >> 16;
			minor = version & 0xffff;
		}

		/// <summary>
		/// major.minor形式のバージョン文字列を数値形式に変換する.
		/// セーブデータに記述されたバージョン形式で使用する.
		/// </summary>
		/// <returns>The version ato i.</returns>
		/// <param name="strVer">String ver.</param>
		public static int ConvertVersionAtoI(string strVer)
		{
			if(strVer == null) return 0;

			string[] verArray = strVer.Split('.');
			int result = 0;
			int nDigit = 1;
			// Parts are weighted from the right in steps of 1000: "1.2" gives 2*1 + 1*1000 = 1002,
			// and "1.2.3" gives 1002003. A part that does not parse adds nothing but still
			// advances the multiplier, so "1.x" gives 1000.
			for(int i=verArray.Length-1; i>=0; --i) {
				int current;
				if(int.TryParse(verArray[i], out current)) result += current * nDigit;
				nDigit *= 1000; //セーブデータ用ですので結果は６桁になります
			}

			return result;
		}

		public static T SafeGetArrayElem<T>(this System.Collections.Generic.IList<T> array, int index)
		{
			// Clamps the index into 0..Count-1 instead of throwing, so the -1 miss from
			// LotteryByRateArray reads element 0 and an oversized index reads the last element. On
			// an empty list the clamp still yields 0.
			index = Mathf.Max(0, Mathf.Min(array.Count-1, index));
			return array[index];
		}

		public static App.MasterData.Special SelectNextLevelSpecial(App.MasterEnum.Special special)
		{
			App.MasterData.Special specialData = App.MasterData.Special.Select(special);

			// Looks up the kind and level of the given special and selects the entry of the same
			// kind one level higher. What comes back past the top level depends on Select.
			return App.MasterData.Special.Select(specialData.kind, specialData.level + 1);
		}

		public static App.MasterData.Ability SelectNextLevelAbility(App.MasterEnum.Ability ability)
		{
			App.MasterData.Ability abilityData = App.MasterData.Ability.Select(ability);

			// Does the same lookup as SelectNextLevelSpecial, but on the ability table.
			return App.MasterData.Ability.Select(abilityData.kind, abilityData.level + 1);
		}

		public static void ShowAppQuitDialog()
		{
			// 会社用のビルドフラグなんてものがあったんですねぇ
			if(GameDefines.B_NeedCallSDKQuit)
			{
				// When the build flag is set, the quit is handed to the SDK call and no
				// confirmation dialog is shown.
				TalkingDataGA.DoSDKCallQuit();
				return;
			}

			// Otherwise the app quits only after the player confirms; declining has no callback.
			DialogWindow.OpenYesNo(
				LTX.Common_SysAppQuitQuestion,
				() => {Application.Quit();},
				null
			);
		}

		public static string BytesToString(byte[] bytes)
		{
			var builder = new System.Text.StringBuilder();
			// Each byte becomes two uppercase hex digits, so {0x0A, 0xFF} gives "0AFF". An empty
			// array gives an empty string.
			foreach(var b in bytes) builder.Append(b.ToString("X2"));
			return builder.ToString();
		}

		public static string MakeTimeStrFromSeconds(int seconds)
		{
			// 125 seconds gives "2:05"; seconds are padded to two digits, minutes are not.
			int minutes = seconds / 60;
			int sec = seconds % 60;

			// Integer division and remainder keep the sign of a negative input, so both parts are
			// floored at zero: -65 gives -1 and -5, which are shown as "0:00".
			if(minutes < 0){minutes = 0;}
			if(sec < 0){sec = 0;}

			return string.Format("{0}:{1:D2}", minutes, sec);
		}

		public static void SetSpriteAndAdjustSize(this UnityEngine.UI.Image uiImage, UnityEngine.Sprite sprite)
		{
			uiImage.sprite = sprite;
			// Sizes the image to the new sprite's native pixel size right after assigning it.
			SetNativeSize(uiImage);
		}

		// 番号的にここでいいのかな...とりあえず欲しい気持ちが強いのでここです
		public static void SetNativeSize(UnityEngine.UI.Graphic graphic)
		{
			// Unity first sets sizeDelta to the native size. The scale by DefaultPixelPerUnit must
			// come after that call, or SetNativeSize would overwrite it.
			graphic.SetNativeSize();

			RectTransform rectTrans = graphic.GetComponent<RectTransform>();
			Vector2 sizeDelta = rectTrans.sizeDelta;
			sizeDelta.x *= DefaultPixelPerUnit;
			sizeDelta.y *= DefaultPixelPerUnit;
			rectTrans.sizeDelta = sizeDelta;
		}

		/// <summary>
		/// 解像度が変わっても、表示サイズが同じになるようスケール変更する
		/// </summary>
		public static void SetGUIConstantScale()
		{
			Vector2 guiScale = Vector2.one;
			// Scales immediate-mode GUI against an 800x400 reference, so a 1600x800 screen gives a
			// scale of 2 on both axes. ScaleAroundPivot changes GUI.matrix, so this belongs inside
			// OnGUI before the drawing it should affect.
			guiScale.x = UnityEngine.Screen.width / 800f;
			guiScale.y = UnityEngine.Screen.height / 400f;

			GUIUtility.ScaleAroundPivot(guiScale, Vector2.zero);
		}

		public static Color GetStatusColorByGrowRate(StatusElement status, int growRate)
		{
			FavoredStatusLevel level = GetFavoredLevelByGrowRate(status, growRate);

			// The three favored tiers share one good color. Normal breaks out and gets white after
			// the switch, while Weakened or any other value gets the not-good color.
			switch(level) {
				case FavoredStatusLevel.Favored:
				case FavoredStatusLevel.Gifted:
				case FavoredStatusLevel.Blessed:
					return VarietyParam.instance.GoodStatusColor;

				case FavoredStatusLevel.Normal:
					break;

				case FavoredStatusLevel.Weakened:
				default:
					return VarietyParam.instance.NotGoodStatusColor;
			}

			return Color.white;
		}

		public static int GetTreasureStatusBonusByGrowRate(StatusElement status, int growRate)
		{
			var param = VarietyParam.instance;

			FavoredStatusLevel level = GetFavoredLevelByGrowRate(status, growRate);
			// Returns the rise value for the tier, indexed by the status's enum value; Normal and
			// Weakened add nothing. MakeTreasureBonusStatusValues applies the same tables
			// multiplied by the treasure count.
			switch(level) {
				case FavoredStatusLevel.Favored:
					return param.TreasureFavoredStatusRiseValues[(int)status];

				case FavoredStatusLevel.Gifted:
					return param.TreasureGiftedGoodStatusRiseValues[(int)status];

				case FavoredStatusLevel.Blessed:
					return param.TreasureBlessedStatusRiseValues[(int)status];
			}

			return 0;
		}

		/// <summary>
		/// ステータスの異能力、得手などを成長率から判定して取得する
		/// </summary>
		/// <param name="status"></param>
		/// <param name="growRate"></param>
		/// <returns></returns>
		public static FavoredStatusLevel GetFavoredLevelByGrowRate(StatusElement status, int growRate)
		{
			// 王道の成長
			if(growRate >= AppConst.StatusUltimateWellGrowArray[(int)status]) {
				// Thresholds are tested from the highest down, and each status has its own set. A
				// rate that meets several thresholds gets the highest tier, so this order must be
				// kept. A rate equal to the not-well threshold is Weakened; a rate strictly
				// between that threshold and the well threshold is Normal.
				return FavoredStatusLevel.Blessed;
			}

			// 英雄の成長
			if(growRate >= AppConst.StatusVeryWellGrowArray[(int)status]) {
				return FavoredStatusLevel.Gifted;
			}

			// 得意な成長
			if(growRate >= AppConst.StatusWellGrowArray[(int)status]) {
				return FavoredStatusLevel.Favored;
			}

			// 苦手な成長
			if(growRate <= AppConst.StatusNotWellGrowArray[(int)status]) {
				return FavoredStatusLevel.Weakened;
			}

			// 普通の成長
			return FavoredStatusLevel.Normal;
		}

		public static int[] MakeTreasureBonusStatusValues(App.MasterData.DragonRace raceData, int treasureNum)
		{
			// Holds one slot per status in StatusElement order, so raceData.statusRates needs at
			// least six entries.
			var bonusArray = new int[6] {
				0, 0, 0, 0, 0, 0
			};

			// No treasures means no bonus, so the zero array returns before VarietyParam is read.
			if(treasureNum == 0) {
				return bonusArray;
			}

			var param = VarietyParam.instance;
			for(int i=0; i<bonusArray.Length; i++) {
				// The race's growth rate for each status picks its tier. For example, a Favored
				// status with a rise value of 5 and 3 treasures gains 15. Normal and Weakened
				// statuses stay 0.
				switch(GetFavoredLevelByGrowRate((StatusElement)i, raceData.statusRates[i])) {
					case FavoredStatusLevel.Favored:
						bonusArray[i] += param.TreasureFavoredStatusRiseValues[i] * treasureNum;
						break;

					case FavoredStatusLevel.Gifted:
						bonusArray[i] += param.TreasureGiftedGoodStatusRiseValues[i] * treasureNum;
						break;

					case FavoredStatusLevel.Blessed:
						bonusArray[i] += param.TreasureBlessedStatusRiseValues[i] * treasureNum;
						break;
				}
			}

			return bonusArray;
		}

		/// <summary>
		/// 竜名チェック
		/// </summary>
		/// <param name="msg"></param>
		/// <param name="dragonName"></param>
		/// <returns></returns>
		public static bool NameCheck(out string msg, ref string dragonName)
		{
			msg = string.Empty;
			// Newline, carriage return and tab are removed first. The cleaned name is written back
			// through ref even when the check fails.
			dragonName = dragonName.Replace("\n", string.Empty).Replace("\r", string.Empty).Replace("\t", string.Empty);

			string ngWord;
			NameCheckResult checkRet = CheckName(dragonName, out ngWord);
			if(checkRet != NameCheckResult.OK) {
				// Each failure sets msg to a localized message and returns false; on success msg
				// stays empty.
				if(checkRet == NameCheckResult.LengthOver) {
					msg = string.Format(LTX.Garden_Contract_NameLenOver, AppConst.NameLengthMax, 16);
				}
				else {
					msg = string.Format(LTX.Garden_Contract_NameNGChar, ngWord);
				}
				return false;
			}

			return true;
		}

		/// <summary>
		/// 文字列を検査して、不許可文字か。文字列長さがオーバーしていないか
		/// </summary>
		/// <param name="ngWord"></param>
		/// <param name="name"></param>
		/// <returns></returns>
		public static NameCheckResult CheckName(string name, out string ngWord)
		{
			ngWord = null;

			// タグ系の禁止文字列チェック
			string[] NGWordTagArray = {
				"material",
				"quad",
				"/",
				"b",
				"i",
				"size",
				"color"
			};

			// Only the first '<' is inspected, and a listed word must start right after it: "a<b>"
			// is rejected with ngWord "<b". Because the match is a prefix, "<big" is also rejected
			// through "b", while "<x>" passes this step.
			int ltIndex = name.IndexOf('<');
			if(0 <= ltIndex) {
				for(int i=0; i<NGWordTagArray.Length; i++) {
					if(name.IndexOf(NGWordTagArray[i], ltIndex+1) == ltIndex+1) {
						ngWord = "<" + NGWordTagArray[i];
						return NameCheckResult.UseNGChara;
					}
				}
			}

			// タグではなくても禁止文字列チェック
			string[] NGWordOtherArray = {
				"/>",
				"{",
				"}"
			};

			// These strings are rejected anywhere in the name, and the first one in list order is
			// reported.
			for(int i=0; i<NGWordOtherArray.Length; i++) {
				if(0 <= name.IndexOf(NGWordOtherArray[i])) {
					ngWord = NGWordOtherArray[i];
					return NameCheckResult.UseNGChara;
				}
			}

			// Length is checked last, so a name that is too long and also contains a banned string
			// reports the banned string. The limit is 16 width units as counted by CalcNameLength.
			int nameLength = CalcNameLength(name);
			if(16 < nameLength) {
				return NameCheckResult.LengthOver;
			}

			return NameCheckResult.OK;
		}

		/// <summary>
		/// 文字列長計算処理 半角1、全角2としてカウントを行う。
		/// </summary>
		/// <param name="name"></param>
		/// <returns></returns>
		public static int CalcNameLength(string name)
		{
			int ret = 0;
			var charArray = name.ToCharArray();
			// Counts per UTF-16 char: "ab" is 2 and one full-width kanji is 2, so eight full-width
			// characters reach the 16 limit exactly. Half-width katakana count 1.
			for(int i=0; i<charArray.Length; i++) {
				if(IsHalfChar(charArray, i)) {
					ret += 1;
				}
				else {
					ret += 2;
				}
			}
			return ret;
		}

		/// <summary>
		/// 半角文字チェック( true:半角 false:全角 )
		/// <br/>UTF-8で1バイトの文字は半角
		/// <br/>UTF-8で EF BD A6～EF BD BF、EF BE 80～EF BE 9F の範囲(半角カナ)は半角
		/// <br/>それ以外は全角扱い
		/// </summary>
		/// <param name="chars"></param>
		/// <param name="index"></param>
		/// <returns></returns>
		static byte[] BytesWork = new byte[4];
		public static bool IsHalfChar(char[] chars, int index)
		{
			// Encodes one char into the shared BytesWork buffer. One UTF-16 char needs at most 3
			// UTF-8 bytes, so 4 bytes are enough, and ASCII encodes to 1 byte.
			int byteCount = System.Text.Encoding.UTF8.GetBytes(chars, index, 1, BytesWork, 0);
			var bytes = BytesWork;

			// 1バイトのみならば、半角
			if(byteCount == 1) {
				return true;
			}

			// 3バイト以上 かつ 先頭が0xEFならば、半角カナの範囲か確認
			if(byteCount >= 3 && bytes[0] == 0xEF) {

				// EF BD A6～EF BD BF
				if(bytes[1] == 0xBD && bytes[2] >= 0xA6) {
					// Together the two ranges cover U+FF66 through U+FF9F, the half-width katakana
					// block.
					return true;
				}

				// EF BE 80～EF BE 9F
				if(bytes[1] == 0xBE && bytes[2] <= 0x9F) {
					return true;
				}
			}

			return false;
		}

		public static string MakeRemainContractTurnText(DragonData dragonData)
		{
			// Remaining turns are the period minus the turns already done: a period of 10 with 3
			// turns done shows 7.
			return string.Format(LTX.Common_RemainTurn, dragonData.contractPeriod - dragonData.contractTurn);
		}

		public static string MakeContractTurnProgressText(DragonData dragonData)
		{
			return string.Format(LTX.Common_TurnProgress, dragonData.contractTurn, dragonData.contractPeriod);
		}

		public static string MakeMoneyText(int money)
		{
			// The int overloads widen to long, so each money and DP format has a single long
			// implementation.
			return MakeMoneyText((long)money);
		}

		public static string MakeMoneyText(long money)
		{
			return string.Format(LTX.Common_MoneyFormat, money);
		}

		public static string MoneyFormatString(int money)
		{
			return MoneyFormatString((long)money);
		}

		public static string MoneyFormatString(long money)
		{
			return string.Format(LTX.Common_MoneyFormatWithoutUnit, money);
		}
		
		public static string MakeDPText(int money)
		{
			return MakeDPText((long)money);
		}

		public static string MakeDPText(long money)
		{
			// Group separators come from the current culture: under a comma-separating culture,
			// 1234567 becomes "1,234,567DP".
			return string.Format("{0:#,0}DP", money);
		}

		public static string DPFormatString(int money)
		{
			return DPFormatString((long)money);
		}

		public static string DPFormatString(long money)
		{
			return string.Format("{0:#,0}", money);
		}

		public static int ParseMoneyTextToInt(string moneyText)
		{
			// Strips commas and the currency unit before parsing, so "1,200" followed by the unit
			// parses to 1200.
			moneyText = moneyText.Replace(",", string.Empty).
						Replace(LTX.Common_MoneyUnit, string.Empty);

			int money;
			if(int.TryParse(moneyText, out money)) {
				return money;
			}

			// A parse failure is logged and returns 0, which callers cannot tell apart from a real
			// zero.
			UnityEngine.Debug.LogError("MoneyText parse error: " + moneyText);
			return 0;
		}

		public static string MakeMinutesTimeText(int minutes)
		{
			return string.Format(LTX.Common_MinutesTimeFormat, minutes);
		}

		public static string MakeStatusGrowIndicateText(float amount, bool withoutTag = false)
		{
			// The five color codes are built from VarietyParam on first use and cached in the
			// static ColorCode fields. Later changes to those colors are not picked up.
			if (ColorCode1 == null)
			{
				ColorCode1 = MakeColorCode(VarietyParam.instance.MapEffectAmountColor1);
			}
			if (ColorCode2 == null)
			{
				ColorCode2 = MakeColorCode(VarietyParam.instance.MapEffectAmountColor2);
			}
			if (ColorCode3 == null)
			{
				ColorCode3 = MakeColorCode(VarietyParam.instance.MapEffectAmountColor3);
			}
			if (ColorCode4 == null)
			{
				ColorCode4 = MakeColorCode(VarietyParam.instance.MapEffectAmountColor4);
			}
			if (ColorCode5 == null)
			{
				ColorCode5 = MakeColorCode(VarietyParam.instance.MapEffectAmountColor5);
			}
			// Tiers are tested from the highest threshold down with strict comparisons, so an
			// amount equal to a threshold falls to the next tier. Any non-zero amount at or below
			// the fourth threshold, negatives included, gets tier 5. An amount of about 0 returns
			// an empty string. withoutTag drops the color tags and keeps only the text.
			if (amount > VarietyParam.instance.MapEffectAmountText1)
			{
				return string.Format(
					"{0}{2}{1}"
					, withoutTag ? string.Empty : "<color=" + ColorCode1 + ">"
					, withoutTag ? string.Empty : "</color>"
					, LTX.Common_StatusGrowIndicate1
				);
			}
			else if (amount > VarietyParam.instance.MapEffectAmountText2)
			{
				return string.Format(
					"{0}{2}{1}"
					, withoutTag ? string.Empty : "<color=" + ColorCode2 + ">"
					, withoutTag ? string.Empty : "</color>"
					, LTX.Common_StatusGrowIndicate2
				);
			}
			else if (amount > VarietyParam.instance.MapEffectAmountText3)
			{
				return string.Format(
					"{0}{2}{1}"
					, withoutTag ? string.Empty : "<color=" + ColorCode3 + ">"
					, withoutTag ? string.Empty : "</color>"
					, LTX.Common_StatusGrowIndicate3
				);
			}
			else if (amount > VarietyParam.instance.MapEffectAmountText4)
			{
				return string.Format(
					"{0}{2}{1}"
					, withoutTag ? string.Empty : "<color=" + ColorCode4 + ">"
					, withoutTag ? string.Empty : "</color>"
					, LTX.Common_StatusGrowIndicate4
				);
			}
			else if (!Mathf.Approximately(amount, 0.0f))
			{
				return string.Format(
					"{0}{2}{1}"
					, withoutTag ? string.Empty : "<color=" + ColorCode5 + ">"
					, withoutTag ? string.Empty : "</color>"
					, LTX.Common_StatusGrowIndicate5
				);
			}
			return string.Empty;
		}

		public static string MakeColorCode(UnityEngine.Color color)
		{
			// Converting to Color32 maps each channel to 0..255. The code is lowercase RRGGBBAA,
			// so opaque white gives "#ffffffff".
			UnityEngine.Color32 color32 = color;
			return string.Format("#{0:x2}{1:x2}{2:x2}{3:x2}", color32.r, color32.g, color32.b, color32.a);
		}

		/// <summary>
		/// Specialレベルアップをランダム決定する
		/// もし決定する事ができなかったら None が返る
		/// </summary>
		/// <returns></returns>
		public static MasterEnum.Special LotteryLevelupSpecial()
		{
			// Noneが含まれている可能性があるため、有効な Special のみをリストアップする
			var tempList = new System.Collections.Generic.List<MasterEnum.Special>();
			DragonData dragonData = GameData.current.currentDragon;
			for(int i=0; i<dragonData.specials.Length; i++) {
				MasterEnum.Special special = dragonData.specials[i];

				if(special == MasterEnum.Special.None) continue;
				App.MasterData.Special specialData = App.MasterData.Special.Select(special);

				// 最大レベルならばスキップ
				if(specialData.level == 3) continue;

				// Candidates are specials that are set and below level 3, and each has an equal
				// chance.
				tempList.Add(special);
			}

			if(tempList.Count > 0) {
				// Random.Range with ints excludes the upper bound, so every index from 0 to
				// Count-1 is possible.
				return tempList[Random.Range(0, tempList.Count)];
			}

			return MasterEnum.Special.None;
		}

		/// <summary>
		/// Abilityレベルアップをランダム決定する
		/// もし決定する事ができなかったら None が返る
		/// </summary>
		/// <returns></returns>
		public static MasterEnum.Ability LotteryLevelupAbility()
		{
			// Noneが含まれている可能性があるため、有効な Ability のみをリストアップする
			var tempList = new System.Collections.Generic.List<MasterEnum.Ability>();
			DragonData dragonData = GameData.current.currentDragon;
			for(int i=0; i<dragonData.abilities.Length; i++) {
				DragonData.AbilityData abilityData = dragonData.abilities[i];

				if(abilityData.ID == MasterEnum.Ability.None) continue;

				// Reads the level cached on the dragon's ability data instead of selecting it from
				// master data as the special version does.
				if(abilityData.data.level == 3) continue;

				tempList.Add(abilityData.ID);
			}

			if(tempList.Count > 0) {
				return tempList[Random.Range(0, tempList.Count)];
			}

			return MasterEnum.Ability.None;
		}

		public static int[] CalculateFinalStatusValues(int[] baseStatusValues, int[] growStatusValues)
		{
			// The result length comes from StatusElement.Length, and both inputs must be at least
			// that long. Each sum is clamped to 0..the status max: base 90 plus grow 20 with a max
			// of 100 gives 100.
			var retArray = new int[(int)StatusElement.Length];

			for(int i=0; i<retArray.Length; i++) {
				retArray[i] = Mathf.Clamp(baseStatusValues[i] + growStatusValues[i], 0, AppConst.StatusMaxValueArray[i]);
			}
			return retArray;
		}

		/// <summary>
		/// レートの配列から、ランダムでインデックスを挙げる。
		/// 例. int[] rateArray = {30, 20, 50}; LotteryByRateArray(rateArray, 100);
		/// 　rateArray[0]が30/100の確率で選択、rateArray[1]が20/100の確率
		/// 　乱数がrateArrayの合計値を超えた場合は -1 が返る
		/// </summary>
		/// <param name="rateArray"></param>
		/// <param name="totalRate"></param>
		/// <returns></returns>
		public static int LotteryByRateArray<T>(T rateArray, int totalRate) where T : System.Collections.Generic.IList<int>
		{
			// Draws rnd in 1..totalRate, because Random.Range with ints excludes the upper bound.
			int rate = UnityEngine.Random.Range(0, totalRate) + 1;
			return LotteryByRateArray<T>(rateArray, totalRate, rate);
		}

		/// <summary>
		/// 戦闘用のランダム(結果を一致させるため)で、レートの配列から、ランダムでインデックスを挙げる。
		/// 例. int[] rateArray = {30, 20, 50}; LotteryByRateArrayForBattle(rateArray, 100);
		/// 　rateArray[0]が30/100の確率で選択、rateArray[1]が20/100の確率
		/// 　乱数がrateArrayの合計値を超えた場合は -1 が返る
		/// </summary>
		/// <param name="rateArray"></param>
		/// <param name="totalRate"></param>
		/// <returns></returns>
		public static int LotteryByRateArrayForBattle<T>(T rateArray, int totalRate) where T : System.Collections.Generic.IList<int>
		{
			// Works the same as the overload above, except that the draw comes from BattleRandom.
			int rate = Battle.BattleRandom.Range(0, totalRate) + 1;
			return LotteryByRateArray<T>(rateArray, totalRate, rate);
		}

		private static int LotteryByRateArray<T>(T rateArray, int totalRate, int rnd) where T : System.Collections.Generic.IList<int>
		{
			int rate = 0;
			for(int i=0; i<rateArray.Count; i++) {
				// Walks running sums: with {30, 20, 50} and rnd 45, 45 > 30 moves on and 45 <= 50
				// returns index 1. A zero rate can never be picked, and an rnd above the sum of
				// all rates returns -1.
				if(rnd <= (rateArray[i] + rate)) {
					return i;
				}
				rate += rateArray[i];
			}

			return -1;
		}

		public static System.Collections.IEnumerator CoGetEventRewardItem(App.MasterData.Event mstEvent, int group=0)
		{
			App.MasterData.EventReward.Group rewardGroup = App.MasterData.EventReward.Select(mstEvent.id, group);
			// A missing group logs an error and ends the coroutine without granting anything.
			if(rewardGroup == null) {
				UnityEngine.Debug.LogErrorFormat("イベント:{0} group:{1} のEventRewardの設定が存在しません", mstEvent.id, group);
				yield break;
			}

			Inventory inventoryData = GameData.current.inventory;

			// 契約です・アクセサリですでに所持しているデータを抽選対象からオミット
			for(int i=rewardGroup.recordList.Count-1; i>=0; i--) {
				// Walking from the end lets RemoveAt drop entries without shifting the ones still
				// to be visited.
				App.MasterData.EventReward mstReward = rewardGroup.recordList[i];

				if(mstReward.item == MasterEnum.Item.None) continue;

				// どういうキャッシュ構造にするのが効率的とかあるんだろうか、別にしてもメモリ効率いいもんかしらん。これでいいや
				if(rewardGroup.mstItemsCache[i] == null) {
					// Item master data is looked up once per record index and stored on the group
					// for later calls.
					rewardGroup.mstItemsCache[i] = App.MasterData.Item.Select(mstReward.item);
				}

				if(rewardGroup.mstItemsCache[i].category == MasterEnum.ItemCategory.ItemCategory_Contract ||
					rewardGroup.mstItemsCache[i].category == MasterEnum.ItemCategory.ItemCategory_Accessory) {
					// Contract and accessory items already in the inventory are removed from the
					// draw. Other items stay even if owned.
					if(inventoryData.GetItemNum(mstReward.item) >= 1) {
						rewardGroup.RemoveAt(i);
					}
				}
			}

			// An empty rate list or a -1 miss grants nothing.
			if(rewardGroup.rateList.Count > 0) {
				int rateIndex = LotteryByRateArray(rewardGroup.rateList, rewardGroup.totalRate);
				if(rateIndex >= 0) {
					App.MasterData.EventReward mstReward = rewardGroup.recordList[rateIndex];

					// An item reward shows its dialog before the item is added, while a gold
					// reward is added first and its dialog follows. A record with Item.None is
					// treated as gold.
					if(mstReward.item != MasterEnum.Item.None) {
						yield return ItemGetDialog.CoOpen(App.MasterData.Item.Select(mstReward.item), mstReward.itemNum);
						inventoryData.AddItem(mstReward.item, mstReward.itemNum);
					}
					else {
						GameData.current.AddMoney(mstReward.gold, true);
						yield return ItemGetDialog.CoOpen(mstReward.gold);
					}
				}
			}
		}

		/// <summary>
		/// シーン開始とか終わりとか
		/// トランジション中でDOTweenとアレコレを併用する時にたまに利用してます
		/// </summary>
		[System.FlagsAttribute]
		public enum EventSystemSetEnableLayer : int
		{
			Unknown        = (1<<0),

			UICtrl         = (1<<1),
			SceneSystem    = (1<<2),
			StorySystem    = (1<<3),
			ScreenFadeSystem = (1<<4),
			Advertise     = (1<<5),

			None = 0,
			Everyone = (Unknown|UICtrl|SceneSystem|StorySystem|ScreenFadeSystem|Advertise),
		}
		/// <summary>
		/// All layers start enabled. The event system runs only while every layer bit is set, so
		/// one caller disabling its layer blocks input until that same layer is re-enabled. The
		/// bits do not count calls, so one enable undoes any number of disables of that layer.
		/// </summary>
		private static EventSystemSetEnableLayer eventSystemEnableFlags = EventSystemSetEnableLayer.Everyone;

		/// <summary>
		/// Callers that pass no layer share the Unknown bit.
		/// </summary>
		public static void SetEventSystemEanble(bool enable, EventSystemSetEnableLayer setLayer = EventSystemSetEnableLayer.Unknown)
		{
			if(enable) {
				eventSystemEnableFlags |= setLayer;
			}
			else {
				eventSystemEnableFlags &= ~setLayer;
			}

			var eventSys = SingletoneMonoBehaviour<SystemObject>.instance.eventSystem;
			if(eventSystemEnableFlags == EventSystemSetEnableLayer.Everyone) {
				eventSys.enabled = true;
			}
			else {
				eventSys.enabled = false;
			}
		}

		public static bool BattleRandomRateCheck(float rate0to1)
		{
			// The range tops out at 0.999, so a rate of 1 always passes and a rate of 0 never
			// does.
			return Battle.BattleRandom.Range(0.0f, 0.999f) < rate0to1;
		}

		public static bool RandomRateCheck(int rate0to100)
		{
			// Zero is handled first because Random.value can return exactly 0, which would pass
			// the <= test. A rate of 100 always passes, since Random.value is at most 1.
			if(rate0to100 == 0) return false;
			return UnityEngine.Random.value <= (rate0to100 / 100.0f);
		}

		public static bool RandomRateCheck(float rate0to1)
		{
			// Does the same check as BattleRandomRateCheck, using Unity's random.
			return UnityEngine.Random.Range(0.0f, 0.999f) < rate0to1;
		}

		public static int[] MakeRandomIndices(int min, int count, int indicesNum)
		{
			var idxList = new System.Collections.Generic.List<int>();
			// Draws without replacement from min..min+count-1: min 10, count 5 and indicesNum 2
			// give two distinct values from 10 to 14 in random order. indicesNum must not exceed
			// count.
			var workList = new System.Collections.Generic.List<int>(System.Linq.Enumerable.Range(min, count));

			for(int i=0; i<indicesNum; i++) {
				int r = Random.Range(0, workList.Count);
				idxList.Add(workList[r]);
				workList.RemoveAt(r);
			}

			return idxList.ToArray();
		}

		public static byte SetBitFlag(byte flag, byte bit, bool on)
		{
			if(on) {
				flag |= bit;
			}
			else {
				// Clears only the given bits: flag 0b0101 with bit 0b0100 turned off gives 0b0001.
				// Turning bits on sets them with OR.
				flag &= (byte)~bit;
			}

			return flag;
		}

		/// <summary>
		/// Lazily filled cache of the five color codes used by MakeStatusGrowIndicateText.
		/// </summary>
		private static string ColorCode1 = null;
		private static string ColorCode2 = null;
		private static string ColorCode3 = null;
		private static string ColorCode4 = null;
		private static string ColorCode5 = null;

		public static MapData CreateMapData(App.MasterEnum.MapCategory mapCategory, MapLevel mapLevel)
		{
			int[] mstIds = null;

			switch(mapCategory) {
				// cave,status,item,itemの順に 1試行ずつ合計４回の抽選
				case MasterEnum.MapCategory.Cave: {
					// Cave maps draw one cave ID, one status ID and two item IDs, each
					// independently from its level's weighted table. A -1 miss is clamped to the
					// table's first record by SafeGetArrayElem.
					mstIds = new int[4];
					
					App.MasterData.MapCave.LevelSet mstMapCaveSet = App.MasterData.MapCave.Select((int)mapLevel);
					int idxCave = LotteryByRateArray(mstMapCaveSet.rates, mstMapCaveSet.totalRatio);
					mstIds[0] = (int)SafeGetArrayElem(mstMapCaveSet.records, idxCave).id;

					App.MasterData.MapStatus.LevelSet mstMapStatusSet = App.MasterData.MapStatus.Select((int)mapLevel);
					int idxStatus = LotteryByRateArray(mstMapStatusSet.rates, mstMapStatusSet.totalRatio);
					mstIds[1] = (int)SafeGetArrayElem(mstMapStatusSet.records, idxStatus).id;
					
					App.MasterData.MapItem.LevelSet mstMapItemSet = App.MasterData.MapItem.Select((int)mapLevel);
					for(int i = 2; i < mstIds.Length; i++) {
						int idxItem = LotteryByRateArray(mstMapItemSet.rates, mstMapItemSet.totalRatio);
						mstIds[i] = (int)SafeGetArrayElem(mstMapItemSet.records, idxItem).id;	
					}
					break;
				}
				// スペシャルを３回抽選
				case MasterEnum.MapCategory.Special: {
					App.MasterData.MapSpecial.LevelSet mstMapSpecialSet = App.MasterData.MapSpecial.Select((int)mapLevel);
					// Makes three independent draws, so the same special can appear more than
					// once.
					mstIds = new int[3];
					for(int i = 0; i < mstIds.Length; i++) {
						int idxItem = LotteryByRateArray(mstMapSpecialSet.rates, mstMapSpecialSet.totalRatio);
						mstIds[i] = (int)Utility.SafeGetArrayElem(mstMapSpecialSet.records, idxItem).id;
					}
					break;
				}
				// アビリティを４回抽選
				case MasterEnum.MapCategory.Ability: {
					App.MasterData.MapAbility.LevelSet mstMapAbilitySet = App.MasterData.MapAbility.Select((int)mapLevel);
					// Makes four independent ability draws, so duplicates are possible.
					mstIds = new int[4];
					for(int i = 0; i < mstIds.Length; i++) {
						int idxItem = LotteryByRateArray(mstMapAbilitySet.rates, mstMapAbilitySet.totalRatio);
						mstIds[i] = (int)Utility.SafeGetArrayElem(mstMapAbilitySet.records, idxItem).id;
					}
					break;
				}
				default: {
					UnityEngine.Debug.LogError("Unexpected MapCategory: " + mapCategory);
					break;
				}
			}
			
			var builder = new System.Text.StringBuilder();
			builder.Append("MapMasterIDs:");
			// Logs the drawn IDs before the map data is built from them.
			for(int i=0; i<mstIds.Length; i++) {
				builder.Append(", " + mstIds[i]);
			}
			UnityEngine.Debug.Log(builder.ToString());

			return MapData.CreateByADV(mapCategory, mapLevel, mstIds);
		}

		public static MasterEnum.Item MakeMapItemID(MasterEnum.MapCategory mapCategory, MapLevel mapLevel)
		{
			switch(mapCategory) {
				case MasterEnum.MapCategory.Cave: {
					// Each category's items count up from its level-1 item, so Cave level 2 gives
					// the item right after Item_0801, as long as those items are consecutive in
					// the enum.
					return MasterEnum.Item.Item_0801 + ((int)mapLevel - 1);
				}
				case MasterEnum.MapCategory.Special: {
					return MasterEnum.Item.Item_0811 + ((int)mapLevel - 1);
				}
				case MasterEnum.MapCategory.Ability: {
					return MasterEnum.Item.Item_0821 + ((int)mapLevel - 1);
				}
				default: {
					UnityEngine.Debug.LogError("[MakeMapItemID] Unexpected MapCategory: " + mapCategory);
					return MasterEnum.Item.None;
				}
			}
		}

		public static void MakeMapCategoryAndLevel(MasterEnum.Item itemId, out MasterEnum.MapCategory mapCategory, out MapLevel mapLevel)
		{
			// Reverses MakeMapItemID: the offset from each block's first item plus 1 is the level,
			// so Item_0813 gives Special level 3. Unknown items set both outputs to None and log
			// an error.
			switch(itemId) {
				case MasterEnum.Item.Item_0801:
				case MasterEnum.Item.Item_0802:
				case MasterEnum.Item.Item_0803: {
					mapCategory = MasterEnum.MapCategory.Cave;
					mapLevel = (MapLevel)((int)itemId - (int)MasterEnum.Item.Item_0801 + 1);
					break;
				}
				case MasterEnum.Item.Item_0811:
				case MasterEnum.Item.Item_0812:
				case MasterEnum.Item.Item_0813: {
					mapCategory = MasterEnum.MapCategory.Special;
					mapLevel = (MapLevel)((int)itemId - (int)MasterEnum.Item.Item_0811 + 1);
					break;
				}
				case MasterEnum.Item.Item_0821:
				case MasterEnum.Item.Item_0822:
				case MasterEnum.Item.Item_0823: {
					mapCategory = MasterEnum.MapCategory.Ability;
					mapLevel = (MapLevel)((int)itemId - (int)MasterEnum.Item.Item_0821 + 1);
					break;
				}
				default: {
					mapCategory = MasterEnum.MapCategory.None;
					mapLevel = MapLevel.None;
					UnityEngine.Debug.LogError("[MakeMapCategoryAndLevel] Unexpected ItemId: " + itemId);
					break;
				}
			}
		}

		/// <summary>
		/// バックアップデータの取得、復元に使用するユーザーIDのバリデーションチェック.
		/// SDKのユーザー情報登録/認証(時点ではWeb APIに送出する際に制限がない.)
		/// </summary>
		/// <returns>The backup data user I.</returns>
		/// <param name="userID">User ID.</param>
		public static bool ValidateBackupDataUserID(string userID)
		{
			// A user ID must be exactly 8 ASCII digits or letters. Comparing char codes also
			// rejects full-width letters and digits.
			if(userID.Length != 8)
			{
				return false;
			}

			for(int i = 0; i < userID.Length; i++)
			{
				char c = userID[i];
				if(c >= '0' && c <= '9' 
				   || c >= 'a' && c <= 'z' ||
				   c >= 'A' && c <= 'Z')
				{
					continue;
				}
				else
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// バックアップデータの取得、復元に使用するパスワードのバリデーションチェック.
		/// SDKのユーザー情報登録/認証(時点ではWeb APIに送出する際に制限がない.)
		/// </summary>
		/// <returns>The backup data password.</returns>
		/// <param name="passwd">Passwd.</param>
		public static bool ValidateBackupDataPassword(string passwd)
		{
			// Uses the same character rule as the user ID, with a length of 4 to 12.
			if(passwd.Length < 4 || passwd.Length > 12)
			{
				return false;
			}

			for(int i = 0; i < passwd.Length; i++)
			{
				char c = passwd[i];
				if(c >= '0' && c <= '9' 
				   || c >= 'a' && c <= 'z' ||
				   c >= 'A' && c <= 'Z')
				{
					continue;
				}
				else
				{
					return false;
				}
			}
			return true;
		}

		public enum NameCheckResult
		{
			/// <summary>
			/// CheckName returns these values, and NameCheck turns the two failures into messages.
			/// </summary>
			OK,
			UseNGChara,
			LengthOver,
		}
	}
}
