/*
 * Looks up a RectTransform and a text component under safetyarea/center on first access and caches
 * both, for panels built on UGUIBase.
 */
using DG.Tweening;
using GameData;
using UEGUI;
using UnityEngine;
using UnityEngine.UI;

namespace JalreRia
{
    public class UE_ugui_main_MoveTip_base : UGUIBase
    {
        RectTransform _rt_zoumadeng;
        public RectTransform rt_zoumadeng
        {
            get
            {
                // The as cast yields null when the node is missing or is not a RectTransform.
                if (_rt_zoumadeng == null) _rt_zoumadeng = m_uiTrans.Find("safetyarea/center/zoumadeng") as RectTransform;
                return _rt_zoumadeng;
            }
        }
        UETMPText _txt_zoumadeng_h28;
        public UETMPText txt_zoumadeng_h28
        {
            get
            {
                // This text lives under the mask child of the same node that rt_zoumadeng finds.
                if (_txt_zoumadeng_h28 == null) { _txt_zoumadeng_h28 = UEGUI.UnityExtensions.FindUEComponent<UETMPText>(m_uiTrans, "safetyarea/center/zoumadeng/mask/zoumadeng_h28"); }
                return _txt_zoumadeng_h28;
            }
        }

        protected override bool OnCreate()
        {
            base.OnCreate();
            return true;
        }
    }
}
