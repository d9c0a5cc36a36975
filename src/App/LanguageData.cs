/*
 * Holds the chosen language in its own save file, keyed by member name for MessagePack. current
 * goes to GameDataManager.languageData, which loads the file or falls back to a default, and Save
 * writes it back through the manager.
 */
using UnityEngine;

using CodeStage.AntiCheat.ObscuredTypes;
using System.Runtime.Serialization;

using MessagePack;
using MessagePack.Unity;


namespace App {
/// <summary>言語データ</summary>
[DataContract]
[MessagePackObject(true)]
public class LanguageData
{
    public const string EditorPrefsKey = "dragonlife_editor_lang";

    [DataMember]
    public Language language;


    //------------------------
    // 外部からの操作

    /// <summary>言語データへのリファレンス</summary>
    public static LanguageData current { get { return GameDataManager.languageData; } }

    /// <summary>セーブをリクエスト</summary>
    public static void Save(){ GameDataManager.instance.SaveLanguage(); }

    /// <summary>
    /// In the shown code this is called only when no saved language could be loaded.
    /// </summary>
    public void Initialize()
    {
        Debug.Log("LanguageData.Initialize");
        switch(Application.systemLanguage)
        {
            case SystemLanguage.Japanese:
                language = Language.EN;
                break;
            default:
                language = Language.EN;
                break;
        }
    }

    public void OnLoad()
    {
        Debug.Log("LanguageData.OnLoad");
    }


}
}
