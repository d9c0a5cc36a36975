/*
 * Shows a short support text that slides in from one side while fading in, holds for one second,
 * then slides back out while fading. SetSide picks the direction, and each Appear call kills any
 * running sequence and restarts from the offset position.
 */
using System.Linq;

using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

using App;
using App.MasterEnum;
using App.MasterData;


namespace App.Battle
{
    public class SupportWordCtrl : MonoBehaviour
    {
        private CanvasGroup _canvasGroup;
        private Text _text;
        private Transform _anchor;
        private Sequence _tweenSeq;

        private float _sign = 1f;

        private void Awake()
        {
            _canvasGroup = GetComponent<CanvasGroup>();

            _anchor = transform.Find("Text");
            _text = _anchor.GetComponent<Text>();
            _canvasGroup.alpha = 0;
        }

        public void SetSide(Side side)
        {
            // With sign 1 the text starts at negative x and slides right into place; the other
            // side mirrors it.
            _sign = side == Side.Player ? 1 : -1;
        }

        public void Appear(string text)
        {
            _text.text = text;

            var param = VarietyParam.instance;

            float moveXLength = VarietyParam.instance.BattleHitCountSlideInLength * _sign;
            _anchor.localPosition = new Vector3(-moveXLength, 0, 0);
            _canvasGroup.alpha = 0;

            if (_tweenSeq != null)
            {
                _tweenSeq.Kill();
            }

            _tweenSeq = DOTween.Sequence();

            _tweenSeq.Append(_canvasGroup.DOFade(1.0f, param.BattleHitCountFadeInTime));

            _tweenSeq.Join(_anchor.DOLocalMoveX(0, param.BattleHitCountFadeInTime));

            _tweenSeq.AppendInterval(1.0f);

            _tweenSeq.Append(_anchor.DOLocalMoveX(-moveXLength, param.BattleHitCountFadeInTime));

            _tweenSeq.Join(_canvasGroup.DOFade(0.0f, param.BattleHitCountFadeInTime));
        }
    }
}
