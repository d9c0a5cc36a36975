/*
 * Fills one side of a comparison page with a dragon's face, name, rank icon and battle record.
 * Initialize looks up the child objects once and writes the fixed label. Open always shows the
 * record with pvp false; calling SetBattleResult again switches the text to the VS record.
 */
using UnityEngine;
using UnityEngine.UI;

namespace App.UI.SideBySide
{
	/// <summary>
	/// The dragon's face, name and rank, with its battle record.
	/// </summary>
	public class FaceWindow : Window
	{
		private Image _faceImage;
		private Text _nameText;
		private Image _rankIcon;
		private Text _recordText;

		public override void Initialize(Transform rootTrans, Page page)
		{
			base.Initialize(rootTrans, page);
			_faceImage = rootTrans.Find("Face").GetComponent<Image>();
			_nameText = rootTrans.Find("Name").GetComponent<Text>();
			_rankIcon = rootTrans.Find("Rank").GetComponent<Image>();
			var record = rootTrans.Find("Record");
			// The label does not depend on the dragon, so it is written once here.
			record.Find("Label").GetComponent<Text>().text = LTX.SideBySideUI_Record;
			_recordText = record.Find("Value").GetComponent<Text>();
		}

		public override void Open(DragonData data)
		{
			_faceImage.sprite = SpriteManager.GetOrLoadAtlas(SpriteAtlasID.IconsP).GetSprite(string.Format("icon_dragon_{0}", data.IDStr));
			_nameText.text = data.name;
			_rankIcon.sprite = SpriteManager.GetOrLoadAtlas(SpriteAtlasID.IconsB).GetSprite(AppPath.RankIconName(data.rank));
			SetBattleResult(data.battleResult, false);
		}

		/// <summary>
		/// Shows battles and wins: the VS mode record when pvp, the arena record otherwise.
		/// </summary>
		public void SetBattleResult(DragonData.BattleResult result, bool pvp)
		{
			// A null result shows as zero battles and zero wins.
			int battles = result != null ? result.totalBattle : 0;
			int wins = result != null ? result.totalWin : 0;
			// The format gets battles as its first argument and wins as its second.
			_recordText.text = string.Format(pvp ? LTX.SideBySideUI_RecordPvP : LTX.SideBySideUI_Record2, battles, wins);
		}
	}
}
