/*
 * Shows the forging result popup: SetView fills total fight, name, level and a title sprite from
 * the equipment data. Play blocks mask clicks, hides cont_Forging and plays the cont_Up scale
 * tween forward from a visible root. When the scale tween finishes, OnScaleFinish turns mask
 * clicks back on, and clicking the mask then hides the popup and rewinds the scale tween. The
 * alpha tween's finish callback also rewinds both tweens and hides the popup.
 */
using GameModel;
using UnityEngine;
using UnityEngine.UI;
using JalreRia;
using UEGUI;
using GameData;

namespace JalreRia
{
    /// <summary>
    /// 装备铸造显示
    /// </summary>
    public class UGUI_ForgingShow : UE_forgingShow
    {
        UETweenAlpha m_alpha = null;        // 透明组件
        UETweenScale m_scale = null;        // 缩放组件
        GameObject m_obj = null;            // 操作对象

        UEEventDelegate m_onScaleCall = null;     // 回调
        UEEventDelegate m_onAlphaCall = null;     // 回调

        UGUI_EquipForgeView m_parent = null; // 铸造界面

        public override void On_ClickBtn_mask(GameObject btnGo)
        {
            m_obj.Visible(false);
            // Rewinding the scale tween lets the next Play start from the beginning.
            m_scale.ResetToBeginning();
        }

        void OnAlphaFinish()
        {
            m_alpha.ResetToBeginning();
            m_scale.ResetToBeginning();

            m_obj.Visible(false);
            // Mask clicks are re-enabled here as well, so hiding through the alpha path leaves the
            // mask clickable for the next show.
            btn_mask.GetComponent<Image>().raycastTarget = true;
        }

        public void OnScaleFinish()
        {
            cont_Up.Visible(true);
            btn_mask.GetComponent<Image>().raycastTarget = true;
        }

        public UGUI_ForgingShow(GameObject obj, UGUI_EquipForgeView parent)
        {
            Create(obj);
            m_parent = parent;
            m_obj = obj;
            // Both delegates are stored in fields and added to the tweens' onFinished lists once,
            // in the constructor.
            m_onAlphaCall = new UEEventDelegate(OnAlphaFinish);
            m_onScaleCall = new UEEventDelegate(OnScaleFinish);

            m_alpha = m_obj.GetComponent<UETweenAlpha>();
            m_scale = cont_Up.transform.GetComponent<UETweenScale>();


            m_alpha.onFinished.Add(m_onAlphaCall);
            m_scale.onFinished.Add(m_onScaleCall);
        }

        /// <summary>
        /// 设置铸造结果
        /// </summary>
        /// <param name="_data"></param>
        public void SetView(MasterEquipData _data)
        {
            if (_data == null)
            {
                return;
            }

            // 隐藏升级战力
            m_obj.FindChildGO("Forging/tishengtishi", true).Visible(false);
            // 刷新战力
            txt_zongzhanlizhi_h40.text = _data.GetEquipTotalFight().ToString();
            // 名称
            txt_name_s50.text = DataLayer.Instance.languageData.GetLanguageText(_data.m_Template.Name);
            // 等级
            txt_dengji_s50.text = string.Format("Lv.{0}", _data.qhLevel);



            m_parent.SetLanguageSprite(img_duanzaochenggong, "nobattle", "txt_duanzaochenggong");
        }

        /// <summary>
        /// 播放效果
        /// </summary>
        public void Play()
        {
            // The mask stops taking raycasts until OnScaleFinish, so a click cannot close the
            // popup while the scale animation runs.
            btn_mask.GetComponent<Image>().raycastTarget = false;
            m_alpha.enabled = false;
            cont_Forging.Visible(false);
            m_obj.Visible(true);
            cont_Up.Visible(true);
            m_scale.PlayForward();
        }
    }
}
