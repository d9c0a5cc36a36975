/*
 * An IMGUI panel that reads a PurchaseData file from the path typed into a text field, decrypts
 * each entry of its purchase log with the key from VarietyParam, and shows the UTF-8 text of each
 * entry on its own line in a scrolling text area; Clear empties that area.
 */
using UnityEngine;
using System.Text;
using App;

namespace App
{
	/// <summary>
	/// <see cref="PurchaseData.purchaseLog"/> の中身を読み取る。
	/// </summary>
	public class ReadPurchaseLog : MonoBehaviour
	{
		private string loadPath = string.Empty;

		private string contents = string.Empty;

		private Vector2 scrollPos = Vector2.zero;

		public ReadPurchaseLog()
		{}

		private void Awake()
		{}

		private void OnClickButton()
		{}

		private void OnGUI()
		{
			GUILayout.BeginHorizontal();
			// 入力したパスから読み取る
			loadPath = GUILayout.TextField(loadPath, GUILayout.MinWidth(200f), GUILayout.ExpandWidth(true));
			if (GUILayout.Button("Load", GUILayout.Width(80f)))
			{
				// Loading and decrypting all run inside the OnGUI call of the frame in which Load
				// is clicked.
				PurchaseData data = GameDataManager.Load<PurchaseData>(loadPath);
				StringBuilder str = new StringBuilder();
				// 復号する。
				foreach (var log in data.purchaseLog)
				{
					byte[] dec = Crypto.Decrypt(log, VarietyParam.instance.PurchaseLogCryptoKey);
					str.AppendLine(System.Text.Encoding.UTF8.GetString(dec));
				}
				contents = str.ToString();
			}
			if (GUILayout.Button("Clear", GUILayout.Width(80f)))
			{
				contents = string.Empty;
			}
			GUILayout.EndHorizontal();
			scrollPos = GUILayout.BeginScrollView(scrollPos);
			// The text area writes back into contents, so any edits typed into it stay until the
			// next Load or Clear.
			contents = GUILayout.TextArea(contents, GUILayout.ExpandHeight(true), GUILayout.ExpandWidth(true));
			GUILayout.EndScrollView();
		}
	}
}
