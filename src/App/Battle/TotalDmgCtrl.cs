/*
 * Shows a total-damage label that slides to its start position while fading in, then after one
 * second calls Disappear to slide back out and fade. The start position is captured in Start, and
 * SetSide sets which way it slides. While a sequence is running, Appear only updates the text, so
 * repeated hits refresh the number without restarting the motion.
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
    public class TotalDmgCtrl : MonoBehaviour
    {
        private CanvasGroup _canvasGroup;
        private Text _damageText;
        private Sequence _tweenSeq;

        Vector3 _initialLocalPos = Vector3.zero;

        float _sign = 1f;

        private void Awake()
        {
            _canvasGroup = GetComponent<CanvasGroup>();
            _damageText = transform.Find("Text1").GetComponent<Text>();
            _canvasGroup.alpha = 0;
        }

        private void Start()
        {
            _initialLocalPos = transform.localPosition;
        }

        public void SetSide(Side side)
        {
            _sign = side == Side.Player ? 1 : -1;
        }

        public void Appear(int totalDamage)
        {
            // The number is drawn with a leading minus under a smaller TOTAL heading, e.g. 1200
            // shows as TOTAL over -1200.
            _damageText.text = string.Format("<size=30>TOTAL</size>\n-{0}", totalDamage);


            if (_tweenSeq != null)
            {
                return;
            }

            float moveXLength = VarietyParam.instance.BattleHitCountSlideInLength * _sign;

            // Shifts the object against the slide direction so the sequence can move it back to
            // the captured x.
            transform.Translate(-moveXLength, 0, 0);
            _canvasGroup.alpha = 0;

            _tweenSeq = DOTween.Sequence();

            _tweenSeq.Append(_canvasGroup.DOFade(1.0f, VarietyParam.instance.BattleHitCountFadeInTime));

            _tweenSeq.Join(transform.DOLocalMoveX(_initialLocalPos.x, VarietyParam.instance.BattleHitCountFadeInTime));

            _tweenSeq.AppendInterval(1.0f);

            _tweenSeq.AppendCallback(() => 
            {
                this.Disappear();
            });
        }
        public void Disappear()
        {
            if (_tweenSeq == null)
            {
                return;
            }
            float moveXLength = VarietyParam.instance.BattleHitCountSlideInLength * _sign;

            _tweenSeq.Kill();
            _tweenSeq.Append(_canvasGroup.DOFade(0, VarietyParam.instance.BattleHitCountFadeInTime));
            _tweenSeq.Join(transform.DOLocalMoveX(_initialLocalPos.x - moveXLength, 
                VarietyParam.instance.BattleHitCountFadeInTime));

            // Clearing the field lets the next Appear start a new slide-in.
            _tweenSeq = null;
        }
    }
}
