/*
 * Shows one floating attribute-gain tip that fades and moves, then hides itself for reuse. SetView
 * writes the attribute name and a +value text and rewinds the alpha and position tweens. Play
 * activates the object and plays both tweens forward. When the alpha tween finishes, OnAlphaFinish
 * hides the object and rewinds both tweens again.
 */
using GameData;
using GameModel;
using Global;
using UnityEngine;
using UnityEngine.UI;
using JalreRia;
using UEGUI;

namespace JalreRia
{
    /// <summary>
    /// 增加提示条目
    /// </summary>
    public class UGUI_UpTipsItem : UE_UpTipsItem
    {
        UETweenAlpha m_alpha = null;                            //透明组件
        UETweenPosition m_position = null;                      //坐标组件
        GameObject m_obj = null;                                //操作对象

        UEEventDelegate m_onCall = null;                        //回调

        void OnAlphaFinish()
        {
            if (m_obj == null)
            {
                return;
            }
            // Hiding before rewinding leaves the tip inactive and back at its starting alpha and
            // position for the next Play.
            m_obj.Visible(false);
            m_alpha.ResetToBeginning();
            m_position.ResetToBeginning();
        }

        public UGUI_UpTipsItem(GameObject obj, UGUI_EquipForgeView parent)
        {
            Create(obj);

            m_obj = obj;
            m_alpha = obj.GetComponent<UETweenAlpha>();
            m_position = obj.GetComponent<UETweenPosition>();

            m_onCall = new UEEventDelegate(OnAlphaFinish);

            // Only the alpha tween reports completion, so it alone decides when the tip hides.
            m_alpha.onFinished.Add(m_onCall);
        }

        /// <summary>
        /// 设置显示信息
        /// </summary>
        /// <param name="attr"></param>
        /// <param name="value"></param>
        public void SetView(AttrID attr, int value)
        {
            // 属性名称
            txt_fangyujiacheng_h34.text = DataLayer.Instance.attrExchangeData.GetAttrName(attr);
            // 属性值
            txt_fangyujiachengzhi_h34.text = string.Format("+{0}", value);

            // Rewinding here means a tip reused mid-animation starts again from its first frame on
            // the next Play.
            m_alpha.ResetToBeginning();
            m_position.ResetToBeginning();
        }

        /// <summary>
        /// 播放效果
        /// </summary>
        public void Play()
        {
            if (m_obj == null)
            {
                return;
            }
            //高亮显示
            m_obj.SetActive(true);
            m_alpha.PlayForward();
            m_position.PlayForward();
        }
    }
}
