using System.Runtime.Serialization;
using MessagePack;
using CodeStage.AntiCheat.ObscuredTypes;

namespace App
{
	/// <summary>
	/// プレイの累計記録
	/// </summary>
	[DataContract]
	[MessagePackObject( true )]
	public class RecordData
	{
		// 稼いだ所持金の合計
		[DataMember]
		public ObscuredInt earnMoney = 0;

		// バトル回数
		[DataMember]
		public ObscuredInt battleNum = 0;

		// 対人戦の回数
		[DataMember]
		public ObscuredInt PvPNum = 0;

		// 勝利数
		[DataMember]
		public ObscuredInt winNum = 0;

		// 対人戦のバトルポイント
		[DataMember]
		public ObscuredInt battlePoint = 0;

		// 最速優勝ターン (0は記録なし)
		[DataMember]
		public ObscuredInt championTurn = 0;

		// 最大連撃ダメージ
		[DataMember]
		public ObscuredInt maxGaveDamage = 0;

		// 冒険の回数
		[DataMember]
		public ObscuredInt adventureNum = 0;

		// 地図を使った回数
		[DataMember]
		public ObscuredInt mapUseNum = 0;

		// 地図をシェアした回数
		[DataMember]
		public ObscuredInt mapShareNum = 0;

		// 冒険中のタップ数
		[DataMember]
		public ObscuredInt advTapNum = 0;

		// 風船の出現数
		[DataMember]
		public ObscuredInt appearBalloonNum = 0;

		// レア風船の出現数
		[DataMember]
		public ObscuredInt appearRareBalloonNum = 0;

		// 風船のタップ数
		[DataMember]
		public ObscuredInt balloonTapNum = 0;
	}
}
