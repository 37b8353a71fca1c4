/*
 * Looks up the components of a second screen lazily by hierarchy path under m_uiTrans, using the
 * same pattern as the screen above. Each getter searches on first read, keeps a non-null result in
 * its private field, and searches again while the field is null. OnCreate resolves the two buttons
 * and registers their empty virtual click handlers. The title, the two daifenpei texts, the scroll
 * view, its Content and three header texts are resolved only on first read.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using UEGUI;
using TMPro;
namespace JalreRia
{
    /// <summary>
    /// Shares no fields with UE_ugui_guildTreasure; the two classes share only the base class and
    /// the lookup pattern.
    /// </summary>
    public class UE_ugui_guildTreasureDist : UGUIBase
    {
        /// <summary>
        /// Cached title text. Every path in this class starts at safetyarea/center, with no topleft
        /// or left branches.
        /// </summary>
        private UETMPText _txt_title_s34_t1;
        public UETMPText txt_title_s34_t1
        {
            get
            {
                if (_txt_title_s34_t1 == null)
                {
                    _txt_title_s34_t1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/title_s34_t1");
                }
                return _txt_title_s34_t1;
            }
        }
        private UETMPButton _btn_BTN_quxiao;
        public UETMPButton btn_BTN_quxiao
        {
            get
            {
                if (_btn_BTN_quxiao == null)
                {
                    // Both buttons sit directly under center, next to the title, rather than
                    // inside neirong.
                    _btn_BTN_quxiao = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/BTN_quxiao");
                }
                return _btn_BTN_quxiao;
            }
        }
        private UETMPButton _btn_BTN_baocun;
        public UETMPButton btn_BTN_baocun
        {
            get
            {
                if (_btn_BTN_baocun == null)
                {
                    _btn_BTN_baocun = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/BTN_baocun");
                }
                return _btn_BTN_baocun;
            }
        }
        private UETMPText _txt_shuoming_h34_t5;
        public UETMPText txt_shuoming_h34_t5
        {
            get
            {
                if (_txt_shuoming_h34_t5 == null)
                {
                    _txt_shuoming_h34_t5 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirong/daifenpei/shuoming_h34_t5");
                }
                return _txt_shuoming_h34_t5;
            }
        }
        private UETMPText _txt_baoxiang_shuliang_h44_t5;
        public UETMPText txt_baoxiang_shuliang_h44_t5
        {
            get
            {
                if (_txt_baoxiang_shuliang_h44_t5 == null)
                {
                    // This text and the one above live under neirong/daifenpei, so renaming or
                    // moving daifenpei breaks both lookups.
                    _txt_baoxiang_shuliang_h44_t5 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirong/daifenpei/baoxiang_shuliang_h44_t5");
                }
                return _txt_baoxiang_shuliang_h44_t5;
            }
        }
        private UEScrollView _scv_xinxiScrollView;
        public UEScrollView scv_xinxiScrollView
        {
            get
            {
                if (_scv_xinxiScrollView == null)
                {
                    _scv_xinxiScrollView = m_uiTrans.FindUEComponent<UEScrollView>("safetyarea/center/neirong/xinxiScrollView");
                }
                return _scv_xinxiScrollView;
            }
        }
        private UEContainer _cont_Content;
        public UEContainer cont_Content
        {
            get
            {
                if (_cont_Content == null)
                {
                    // Content sits inside the scroll view's Viewport, while the three header texts
                    // below are direct children of neirong, outside the scrolling area.
                    _cont_Content = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/neirong/xinxiScrollView/Viewport/Content");
                }
                return _cont_Content;
            }
        }
        private UETMPText _txt_leibie01_h30_t5;
        public UETMPText txt_leibie01_h30_t5
        {
            get
            {
                if (_txt_leibie01_h30_t5 == null)
                {
                    _txt_leibie01_h30_t5 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirong/leibie01_h30_t5");
                }
                return _txt_leibie01_h30_t5;
            }
        }
        private UETMPText _txt_leibie02_h30_t5;
        public UETMPText txt_leibie02_h30_t5
        {
            get
            {
                if (_txt_leibie02_h30_t5 == null)
                {
                    _txt_leibie02_h30_t5 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirong/leibie02_h30_t5");
                }
                return _txt_leibie02_h30_t5;
            }
        }
        private UETMPText _txt_leibie03_h30_t5;
        public UETMPText txt_leibie03_h30_t5
        {
            get
            {
                if (_txt_leibie03_h30_t5 == null)
                {
                    _txt_leibie03_h30_t5 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirong/leibie03_h30_t5");
                }
                return _txt_leibie03_h30_t5;
            }
        }
        /// <summary>
        /// Calls base.OnCreate, then looks up and wires the two buttons. Returns true no matter
        /// what the base returns.
        /// </summary>
        protected override bool OnCreate()
        {
            base.OnCreate();
            btn_BTN_quxiao.AddClickAction(On_ClickBtn_BTN_quxiao);
            btn_BTN_baocun.AddClickAction(On_ClickBtn_BTN_baocun);
            return true;
        }
        /// <summary>
        /// Both handlers are empty virtual methods. Because the registered delegates come from
        /// virtual methods, a subclass override is what runs on click.
        /// </summary>
        public virtual void On_ClickBtn_BTN_quxiao(GameObject btnGo)
        {
        }
        public virtual void On_ClickBtn_BTN_baocun(GameObject btnGo)
        {
        }
    }
}
