/*
 * Shows a fighting-power change pop-up: the number counts up from the old value to the new one
 * while scale and fade tweens play, and the pop-up hides itself when the fade finishes. Show takes
 * an object array holding the old and new values and starts the tweens. Update drives the count.
 * Hide detaches the finish handler that Show attached.
 */
namespace JalreRia
{
    using UnityEngine;
    using UEGUI;
    using Global;
    using TMPro;

    public class UGUI_Power_Tips : UE_ugui_power_tips
    {
        private UETweenScale uTweenScale;
        private UETweenAlpha uAlpha;

        private bool m_bLerp;
        private int m_oldValue;
        private int m_newValue;

        private float m_lerpTime = 0f;

        private TextMeshProUGUI fight;

        private UEEventDelegate OnCall;

        private void OnTweenScale()
        {
            Global.Messenger.Broadcast<string>(MessengerEvent.HideUI, "UGUI_Power_TipsCtrl");
        }

        public override bool Create()
        {
           
            uTweenScale = UIExtention.FindChild<UETweenScale>(this.m_uiTrans, "safetyarea/center/zhanli/shuzhi", true);
            uAlpha = UIExtention.FindChild<UETweenAlpha>(this.m_uiTrans, "safetyarea/center/zhanli/shuzhi", true);
            // All three components are found on the same number object.
            fight = UIExtention.FindChild<TextMeshProUGUI>(this.m_uiTrans, "safetyarea/center/zhanli/shuzhi", true);
            OnCall = new UEEventDelegate(OnTweenScale);
            return base.Create();
        }

        /// <summary>
        /// 1.UI释放时调用该函数来释放资源 
        /// </summary>
        public override void Destroy()
        {
            base.Destroy();
        }
        /// <summary>
        /// 2.UI显示时调用该函数
        /// </summary>
        /// <param name="arg">显示该UI传进来的参数信息</param>
        public override void Show(object arg = null)
        {
            base.Show(arg);
            if(arg == null)
            {
                return;
            }

            object[] data = (object[])arg;

            // With fewer than two values the count is turned off and no tweens play, so the finish
            // handler is not attached and nothing hides the pop-up automatically.
            if (data.Length >= 2)
            {
                m_bLerp = true;
                
                m_oldValue = (int)data[0];
                m_newValue = (int)data[1];
            }
            else
            {
                m_bLerp = false;
                return;
            }
            uAlpha.onFinished.Add(OnCall);
            uTweenScale.ResetToBeginning();
            uTweenScale.PlayForward();

            uAlpha.ResetToBeginning();
            uAlpha.PlayForward();
        }

        /// <summary>
        /// 当UI Hide的时候会调用该函数
        /// </summary>
        public override void Hide()
        {
            uAlpha.onFinished.Remove(OnCall);
            base.Hide();
        }

        public override void Update()
        {
            base.Update();
            //战斗力数字顺次增加
            if (m_bLerp)
            {
                // The count lasts 0.5 seconds, plus 0.01 seconds for each point above one, capped
                // at 0.8. Going from 100 to 110 gives 0.5 + 9 * 0.01 = 0.59 seconds. Going from
                // 100 to 140 gives 0.89, which is capped to 0.8.
                float _t = 0.5f + (m_newValue - m_oldValue - 1) * 0.01f;
                if(_t > 0.8f)
                {
                    _t = 0.8f;
                }
                m_lerpTime += Time.deltaTime * 1f / _t;
                // Mathf.Lerp clamps its factor to 0..1, so the shown value stops at m_newValue.
                // When the new value is not above the old one, the first frame jumps straight to
                // the final text.
                if ((int)Mathf.Lerp(m_oldValue, m_newValue, m_lerpTime) < m_newValue)
                {
                    fight.text = ((int)Mathf.Lerp(m_oldValue, m_newValue, m_lerpTime)).ToString();
                }
                else
                {
                    fight.text = m_newValue.ToString();
                    m_bLerp = false;
                    m_lerpTime = 0f;
                }
            }
        }
    }
}
