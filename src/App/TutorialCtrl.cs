/*
 * Fills a tutorial panel from master data, chosen by the number in the object's name. It sets a
 * title, up to five explanation lines and one text per child of Decos, and disables any label that
 * has no text for it.
 */
using System;
using App;
using UnityEngine;
using UnityEngine.UI;

namespace App
{
/// <summary>
/// TutorialCtrl
/// </summary>
public class TutorialCtrl : MonoBehaviour
{
    public void Initialize()
    {
        MasterEnum.Tutorial tutorial = MasterEnum.Tutorial.None;
        try
        {
            // The first 12 characters are split on underscores, so "Tutorial_001(Clone)" yields
            // "001" and tutorial 1; on failure the error is logged and tutorial stays None.
            tutorial = (MasterEnum.Tutorial)int.Parse(name.Substring(0, "Tutorial_000".Length).Split(new char[]{'_'})[1]);
        }
        catch (Exception e)
        {
            Debug.LogError(name + ".prefabの名前が不正です。名前は Tutorial_001 などの形で設定してください");
            Debug.LogException(e);
        }

        MasterData.Tutorial masterTutorial = MasterData.Tutorial.Select(tutorial);

        var title = transform.Find("Title").GetComponent<Text>();
        title.text = (string)masterTutorial.title;
        // Explain
        string[] explainArray = ((string)masterTutorial.explain).Split('\n');
        // Lines past the fifth are not shown: a two-line text enables L1 and L2 and disables L3 to
        // L5.
        for (int i = 0; i < 5; i++)
        {
            var expText = transform.Find("Explain/L" + (i + 1)).GetComponent<Text>();

            if (i < explainArray.Length)
            {
                expText.enabled = true;
                expText.text = explainArray[i];
            }
            else
            {
                expText.enabled = false;
            }
        }
        var decosRoot = transform.Find("Decos");
        for (int i = 0; i < decosRoot.childCount; i++)
        {
            var trans = decosRoot.GetChild(i);
            var decoText = trans.GetComponent<Text>();
            // Japanese texts are used when the language is JP, English for any other language.
            var decosArray = (LanguageData.current.language == Language.JP) ? masterTutorial.decoTextsJP : masterTutorial.decoTextsEN;
            if (i < decosArray.Length)
            {
                decoText.enabled = true;
                decoText.text = decosArray[i];
            }
            else
            {
                decoText.enabled = false;
            }
        }
    }
}

} // namespace App
