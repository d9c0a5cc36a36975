/*
 * Wraps one achievement row of a scroll list: Initialize binds the row's child UI elements by
 * name, then SetColor tints every collected graphic and SetProgress fills the progress label and
 * bar. Initialize must run before either setter, since both read the fields it fills.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace App.Header
{
    /// <summary>
    /// 実績アイテム
    /// </summary>
    public class UIAchievementItem : UIScrollItemBase
    {
        public GameObject _root;

        public UIButton _button;

        public Text _levelText;

        public Text _explainText;

        public GameObject _progressRoot;
        public Text _progressText;
        public Image _progressBar;

        public Text _progress2Text;
        
        public Text _goldAmountText;

        public GameObject _clearMarkRoot;

        public Image _cursor;

        /// <summary>
        /// Filled in Initialize from the Graphic components on the row object and its descendants;
        /// SetColor writes the same color to each entry.
        /// </summary>
        public Graphic[] _graphics;

        public override void Initialize(UIScrollItemsRoot itemsRoot, GameObject gameObject)
        {
            var t = gameObject.transform;
            _root = gameObject;
            _levelText = t.Find("LevelText").GetComponent<Text>();
            _cursor = t.Find("Select").GetComponent<Image>();
            _explainText = t.Find("Explain").GetComponent<Text>();
            _progressRoot = t.Find("Progress").gameObject;
            _progressText = _progressRoot.transform.Find("ProgressText").GetComponent<Text>();
            _progressBar = _progressRoot.transform.Find("ProgressBar").GetComponent<Image>();
            _progress2Text = t.Find("Progress2").GetComponent<Text>();
            _goldAmountText = t.Find("GoldAmount").GetComponent<Text>();
            _clearMarkRoot = t.Find("ClearMark").gameObject;

            List<Graphic> graphics = new List<Graphic>();
            graphics.AddRange( gameObject.GetComponents<Graphic>());
            graphics.AddRange( gameObject.GetComponentsInChildren<Graphic>());
            _graphics = graphics.ToArray();

            _button = gameObject.GetComponent<UIButton>();
            // The row starts with no click listeners attached to its button.
            _button.onClick.RemoveAllListeners();

            var goldTitle = gameObject.transform.Find("GoldTitle").GetComponent<Text>();
            // テキスト
            goldTitle.text = LTX.AchievementUI_GoldTitle;
        }

        public void SetColor(Color color)
        {
            for (var i = 0; i < _graphics.Length; i++)
            {
                _graphics[i].color = color;
            }
        }

        /// <summary>
        /// The label and the bar are set independently, because fillRate is not derived from cur
        /// and max: SetProgress(3, 10, 0.3f) shows 3/10 with the bar 30% full only because the
        /// caller passed a matching rate.
        /// </summary>
        public void SetProgress(int cur, int max, float fillRate)
        {
            _progressText.text = $"{cur}/{max}";
            _progressBar.fillAmount = fillRate;
        }
    }
}
