/*
 * A UGUIBase view with a back button and a title at the top left, and three buttons and two texts
 * under safetyarea/center/xinxi. Each component is found by path on first read and cached.
 * OnCreate runs the base setup, then binds the four buttons to empty virtual click handlers for a
 * subclass to override. The texts are never bound and are only looked up when read.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Events;
using UnityEngine.UI;
using UEGUI;

namespace JalreRia
{
    public class UE_ugui_guildTreasurePrayer : UGUIBase
    {
        #region properties
        /// <summary>
        /// Stays null until btn_back is first read. If the lookup fails, the next read searches
        /// again.
        /// </summary>
        private UETMPButton _btn_back;

        public UETMPButton btn_back
        {
            get
            {
                if (_btn_back == null)
                {
                    // The path starts at m_uiTrans, and topleft is a sibling of the center group
                    // used by the other buttons.
                    _btn_back = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/topleft/back");
                }
                return _btn_back;
            }
        }

        private UETMPText _txt_title_s48_t4;

        public UETMPText txt_title_s48_t4
        {
            get
            {
                if (_txt_title_s48_t4 == null)
                {
                    _txt_title_s48_t4 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/topleft/title_s48_t4");
                }
                return _txt_title_s48_t4;
            }
        }

        private UETMPButton _btn_BTN_zhaomu;

        public UETMPButton btn_BTN_zhaomu
        {
            get
            {
                if (_btn_BTN_zhaomu == null)
                {
                    _btn_BTN_zhaomu = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/xinxi/BTN_zhaomu");
                }
                return _btn_BTN_zhaomu;
            }
        }

        private UETMPButton _btn_BTN_yangcheng;

        public UETMPButton btn_BTN_yangcheng
        {
            get
            {
                if (_btn_BTN_yangcheng == null)
                {
                    _btn_BTN_yangcheng = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/xinxi/BTN_yangcheng");
                }
                return _btn_BTN_yangcheng;
            }
        }

        private UETMPButton _btn_BTN_zaixiangxiang;

        public UETMPButton btn_BTN_zaixiangxiang
        {
            get
            {
                if (_btn_BTN_zaixiangxiang == null)
                {
                    _btn_BTN_zaixiangxiang = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/xinxi/BTN_zaixiangxiang");
                }
                return _btn_BTN_zaixiangxiang;
            }
        }

        /// <summary>
        /// The two text fields are never touched in OnCreate, so their lookups are deferred until
        /// some caller reads them.
        /// </summary>
        private UETMPText _txt_shuoming_h28_t1;

        public UETMPText txt_shuoming_h28_t1
        {
            get
            {
                if (_txt_shuoming_h28_t1 == null)
                {
                    _txt_shuoming_h28_t1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/xinxi/shuoming_h28_t1");
                }
                return _txt_shuoming_h28_t1;
            }
        }

        private UETMPText _txt_title_s80_t1;

        public UETMPText txt_title_s80_t1
        {
            get
            {
                if (_txt_title_s80_t1 == null)
                {
                    _txt_title_s80_t1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/xinxi/title_s80_t1");
                }
                return _txt_title_s80_t1;
            }
        }


        #endregion

        /// <summary>
        /// The base setup runs first, then the buttons are wired in one pass.
        /// </summary>
        protected override bool OnCreate()
        {
            base.OnCreate();

            // Reading each button property here performs its lookup, so all four buttons are
            // resolved at creation time.
            btn_back.AddClickAction(On_ClickBtn_back);
            btn_BTN_zhaomu.AddClickAction(On_ClickBtn_BTN_zhaomu);
            btn_BTN_yangcheng.AddClickAction(On_ClickBtn_BTN_yangcheng);
            btn_BTN_zaixiangxiang.AddClickAction(On_ClickBtn_BTN_zaixiangxiang);


            return true;
        }


        #region temp
        /// <summary>
        /// The GameObject argument comes from AddClickAction's callback. These bodies are empty, so
        /// a click does nothing unless a subclass overrides the handler.
        /// </summary>
        public virtual void On_ClickBtn_back(GameObject btnGo) { }
        public virtual void On_ClickBtn_BTN_zhaomu(GameObject btnGo) { }
        public virtual void On_ClickBtn_BTN_yangcheng(GameObject btnGo) { }
        public virtual void On_ClickBtn_BTN_zaixiangxiang(GameObject btnGo) { }
        #endregion


    }
}
