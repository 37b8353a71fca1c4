/*
 * Describes a result panel with four buttons and several text fields, all under
 * safetyarea/right/shibai and resolved from m_uiTrans on first read. OnCreate runs the base
 * creation and then binds each button to its own handler. Every handler is empty here, so clicks
 * do nothing until a subclass overrides them.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using DG.Tweening;
using UEGUI;
using TMPro;
using Spine;

namespace JalreRia
{
    public class UE_ugui_westernjourndefeat : UGUIBase
    {
        // UI子物体组件字段
        UEContainer _cont_safetyarea;
        UEContainer _cont_right;
        UEButton _btn_PVEjiesuanBGMask;
        UEImage _img_PVEshibai;
        UETMPText _txt_tishi_h28;
        UEButton _btn_YXqianghuaBTN;
        UETMPText _txt_Text;
        UEButton _btn_ZBqianghuaBTN;
        UETMPText _txt_Text_1;
        UEButton _btn_zhaomuBTN;
        UETMPText _txt_Text_2;
        UETMPText _txt_shuoming_h34;

        // UI子物件属性
        public UEContainer cont_safetyarea{ get { if ( _cont_safetyarea == null ) _cont_safetyarea = UnityExtensions.FindUEComponent<UEContainer>( m_uiTrans, "safetyarea" ); return _cont_safetyarea; } }
        /// <summary>
        /// Every path below goes through safetyarea/right, so renaming that node breaks all of the
        /// lookups that follow.
        /// </summary>
        public UEContainer cont_right{ get { if ( _cont_right == null ) _cont_right = UnityExtensions.FindUEComponent<UEContainer>( m_uiTrans, "safetyarea/right" ); return _cont_right; } }
        /// <summary>
        /// Fetched as a UEButton and bound in OnCreate in the same way as the three BTN nodes.
        /// </summary>
        public UEButton btn_PVEjiesuanBGMask{ get { if ( _btn_PVEjiesuanBGMask == null ) _btn_PVEjiesuanBGMask = UnityExtensions.FindUEComponent<UEButton>( m_uiTrans, "safetyarea/right/shibai/PVEjiesuanBGMask" ); return _btn_PVEjiesuanBGMask; } }
        public UEImage img_PVEshibai{ get { if ( _img_PVEshibai == null ) _img_PVEshibai = UnityExtensions.FindUEComponent<UEImage>( m_uiTrans, "safetyarea/right/shibai/PVEshibai" ); return _img_PVEshibai; } }
        public UETMPText txt_tishi_h28{ get { if ( _txt_tishi_h28 == null ) _txt_tishi_h28 = UnityExtensions.FindUEComponent<UETMPText>( m_uiTrans, "safetyarea/right/shibai/tishi_h28" ); return _txt_tishi_h28; } }
        public UEButton btn_YXqianghuaBTN{ get { if ( _btn_YXqianghuaBTN == null ) _btn_YXqianghuaBTN = UnityExtensions.FindUEComponent<UEButton>( m_uiTrans, "safetyarea/right/shibai/YXqianghuaBTN" ); return _btn_YXqianghuaBTN; } }
        /// <summary>
        /// txt_Text, txt_Text_1 and txt_Text_2 all use the child name Text and differ only by the
        /// parent button in their paths, so each label is the one inside its button.
        /// </summary>
        public UETMPText txt_Text{ get { if ( _txt_Text == null ) _txt_Text = UnityExtensions.FindUEComponent<UETMPText>( m_uiTrans, "safetyarea/right/shibai/YXqianghuaBTN/Text" ); return _txt_Text; } }
        public UEButton btn_ZBqianghuaBTN{ get { if ( _btn_ZBqianghuaBTN == null ) _btn_ZBqianghuaBTN = UnityExtensions.FindUEComponent<UEButton>( m_uiTrans, "safetyarea/right/shibai/ZBqianghuaBTN" ); return _btn_ZBqianghuaBTN; } }
        public UETMPText txt_Text_1{ get { if ( _txt_Text_1 == null ) _txt_Text_1 = UnityExtensions.FindUEComponent<UETMPText>( m_uiTrans, "safetyarea/right/shibai/ZBqianghuaBTN/Text" ); return _txt_Text_1; } }
        public UEButton btn_zhaomuBTN{ get { if ( _btn_zhaomuBTN == null ) _btn_zhaomuBTN = UnityExtensions.FindUEComponent<UEButton>( m_uiTrans, "safetyarea/right/shibai/zhaomuBTN" ); return _btn_zhaomuBTN; } }
        public UETMPText txt_Text_2{ get { if ( _txt_Text_2 == null ) _txt_Text_2 = UnityExtensions.FindUEComponent<UETMPText>( m_uiTrans, "safetyarea/right/shibai/zhaomuBTN/Text" ); return _txt_Text_2; } }
        /// <summary>
        /// shuoming_h34 is a sibling of the buttons, not a child of any of them.
        /// </summary>
        public UETMPText txt_shuoming_h34{ get { if ( _txt_shuoming_h34 == null ) _txt_shuoming_h34 = UnityExtensions.FindUEComponent<UETMPText>( m_uiTrans, "safetyarea/right/shibai/shuoming_h34" ); return _txt_shuoming_h34; } }

        // 自定义函数
        protected override bool OnCreate()
        {
            // Base creation runs first; its result is not used, and this method returns true.
            base.OnCreate();
            // Each binding reads its property and so performs its first lookup, which means the
            // shibai hierarchy must exist when OnCreate runs.
            btn_PVEjiesuanBGMask.AddClickAction(On_ClickBtn_PVEjiesuanBGMask);
            btn_YXqianghuaBTN.AddClickAction(On_ClickBtn_YXqianghuaBTN);
            btn_ZBqianghuaBTN.AddClickAction(On_ClickBtn_ZBqianghuaBTN);
            btn_zhaomuBTN.AddClickAction(On_ClickBtn_zhaomuBTN);

            return true;
        }

        /// <summary>
        /// Each handler receives the clicked button's object and is empty here, so it can be
        /// overridden separately from the others.
        /// </summary>
        public virtual void On_ClickBtn_PVEjiesuanBGMask(GameObject btnGo){}
        public virtual void On_ClickBtn_YXqianghuaBTN(GameObject btnGo){}
        public virtual void On_ClickBtn_ZBqianghuaBTN(GameObject btnGo){}
        public virtual void On_ClickBtn_zhaomuBTN(GameObject btnGo){}
    }
}
