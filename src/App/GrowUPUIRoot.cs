/*
 * Owns four growth-screen UI modules: each is bound in OnSystemReady to a named child under the
 * "Canvas" child and then hidden, and the read-only properties hand them to callers. The modules
 * are created when the object is constructed, so the properties are never null, but the modules
 * are bound only after OnSystemReady.
 */
using UnityEngine;
using UnityEngine.UI;

namespace App
{
    public class GrowUPUIRoot : SingletoneMonoBehaviour<GrowUPUIRoot>
    {
        // ==============================
        //
        // メンバ変数
        //
        // ==============================

        // Ref: Module
        UIModule_StatusGrowUP   _uiStatusGrowUP = new UIModule_StatusGrowUP();
        UIModule_LearningAbility    _uiAbiiltyGrowUP = new UIModule_LearningAbility();
        UIModule_LearningSpecial _uiSpecialGrowUP = new UIModule_LearningSpecial();
        UIModule_BreederGrowUP _uiBreederGrowUP = new UIModule_BreederGrowUP();


        // ==============================
        //
        // プロパティ
        //
        // ==============================

        public UIModule_StatusGrowUP uiStatus { get { return _uiStatusGrowUP; } }
        public UIModule_LearningAbility uiAbility { get { return _uiAbiiltyGrowUP; } }
        public UIModule_LearningSpecial uiSpecial { get { return _uiSpecialGrowUP; } }
        public UIModule_BreederGrowUP uiBreeder { get { return _uiBreederGrowUP; } }

        // ==============================
        //
        // インスタンスメソッド
        //
        // ==============================

        /// <summary> 初期化処理。最初に1回呼び出して下さい </summary>
        protected override void OnSystemReady()
        {
            // Transform.Find looks only at direct children, so "Canvas" must sit right under this
            // object and each module's panel right under Canvas.
            Transform trCanvas = transform.Find("Canvas");

            _uiStatusGrowUP.Initialize(trCanvas.Find("UIStatusGrowUP"));
            // Each module is hidden right after it is bound, so the screen starts with none of the
            // four showing.
            _uiStatusGrowUP.SetActive(false);
            
            _uiAbiiltyGrowUP.Initialize(trCanvas.Find("UIAbilityGrowUP"));
            _uiAbiiltyGrowUP.SetActive(false);

            _uiSpecialGrowUP.Initialize(trCanvas.Find("UISpecialGrowUP"));
            _uiSpecialGrowUP.SetActive(false);

            _uiBreederGrowUP.Initialize(trCanvas.Find("UIBreederGrowUP"));
            _uiBreederGrowUP.SetActive(false);
        }
    }
}
