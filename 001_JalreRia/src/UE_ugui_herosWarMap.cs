/*
 * Binds the map screen's widgets in four areas. A center container sits in the middle, and the
 * left holds a scroll view with its lContent node and two list_title texts. The topleft group has
 * back and xinxi buttons and a title, and the bottomright area has a cishu group (two texts and a
 * zengjia button) plus zhenrong and paiming buttons. Each property finds its component by path
 * under m_uiTrans on first read and keeps it in a backing field. OnCreate wires all five buttons
 * to empty virtual click handlers that a derived class overrides.
 */
using UnityEngine;
using UnityEngine.UI;
using UEGUI;

namespace JalreRia
{
    /// <summary>
    /// ugui_herosWarMap
    /// </summary>
    public class UE_ugui_herosWarMap : UGUIBase
    {
        #region UIRes

		/// <summary>
		/// Resolves the center node itself; no other property in this class reads a path under it.
		/// </summary>
		private UEContainer _cont_center;
        public UEContainer cont_center
        {
            get
            {
                if (_cont_center == null)
                {
                    _cont_center = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center");
                }
                return _cont_center;
            }
        }

		/// <summary>
		/// This is a UEScrollView, not a UELoopScrollView; its content node lContent is exposed
		/// separately through cont_lContent.
		/// </summary>
		private UEScrollView _scv_caoweiScrollView;
        public UEScrollView scv_caoweiScrollView
        {
            get
            {
                if (_scv_caoweiScrollView == null)
                {
                    _scv_caoweiScrollView = m_uiTrans.FindUEComponent<UEScrollView>("safetyarea/left/caoweiScrollView");
                }
                return _scv_caoweiScrollView;
            }
        }

		private UEContainer _cont_lContent;
        public UEContainer cont_lContent
        {
            get
            {
                if (_cont_lContent == null)
                {
                    _cont_lContent = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/left/caoweiScrollView/Viewport/lContent");
                }
                return _cont_lContent;
            }
        }

		/// <summary>
		/// Both shuoming texts sit under safetyarea/left/list_title, a node with no property of its
		/// own; they differ only in the h34_t2 and h38_t1 parts of their names.
		/// </summary>
		private UETMPText _txt_shuoming_h34_t2;
        public UETMPText txt_shuoming_h34_t2
        {
            get
            {
                if (_txt_shuoming_h34_t2 == null)
                {
                    _txt_shuoming_h34_t2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/left/list_title/shuoming_h34_t2");
                }
                return _txt_shuoming_h34_t2;
            }
        }

		private UETMPText _txt_shuoming_h38_t1;
        public UETMPText txt_shuoming_h38_t1
        {
            get
            {
                if (_txt_shuoming_h38_t1 == null)
                {
                    _txt_shuoming_h38_t1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/left/list_title/shuoming_h38_t1");
                }
                return _txt_shuoming_h38_t1;
            }
        }

		private UETMPButton _btn_back;
        public UETMPButton btn_back
        {
            get
            {
                if (_btn_back == null)
                {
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

		private UETMPButton _btn_xinxi;
        public UETMPButton btn_xinxi
        {
            get
            {
                if (_btn_xinxi == null)
                {
                    _btn_xinxi = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/topleft/xinxi");
                }
                return _btn_xinxi;
            }
        }

		/// <summary>
		/// The next three properties share the cishu parent under bottomright: two texts and the
		/// zengjia button.
		/// </summary>
		private UETMPText _txt_shuzhi_h30_t1;
        public UETMPText txt_shuzhi_h30_t1
        {
            get
            {
                if (_txt_shuzhi_h30_t1 == null)
                {
                    _txt_shuzhi_h30_t1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/bottomright/cishu/shuzhi_h30_t1");
                }
                return _txt_shuzhi_h30_t1;
            }
        }

		private UETMPText _txt_title_h30_t1;
        public UETMPText txt_title_h30_t1
        {
            get
            {
                if (_txt_title_h30_t1 == null)
                {
                    _txt_title_h30_t1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/bottomright/cishu/title_h30_t1");
                }
                return _txt_title_h30_t1;
            }
        }

		/// <summary>
		/// btn_zengjia is nested one level deeper than btn_zhenrong and btn_paiming, inside cishu,
		/// so moving that group moves the button with it.
		/// </summary>
		private UETMPButton _btn_zengjia;
        public UETMPButton btn_zengjia
        {
            get
            {
                if (_btn_zengjia == null)
                {
                    _btn_zengjia = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/bottomright/cishu/zengjia");
                }
                return _btn_zengjia;
            }
        }

		private UETMPButton _btn_zhenrong;
        public UETMPButton btn_zhenrong
        {
            get
            {
                if (_btn_zhenrong == null)
                {
                    _btn_zhenrong = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/bottomright/zhenrong");
                }
                return _btn_zhenrong;
            }
        }

		private UETMPButton _btn_paiming;
        public UETMPButton btn_paiming
        {
            get
            {
                if (_btn_paiming == null)
                {
                    _btn_paiming = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/bottomright/paiming");
                }
                return _btn_paiming;
            }
        }

        #endregion

        /// <summary>
        /// Each button getter is read here, so all five lookups happen during creation, after the
        /// base step; m_uiTrans has to be usable by then. true is returned regardless of the base
        /// result.
        /// </summary>
        protected override bool OnCreate()
        {
            base.OnCreate();

            // Handlers are registered in the order back, xinxi, zengjia, zhenrong, paiming, and
            // each button maps to the one handler with the matching name.
            btn_back.AddClickAction(On_ClickBtn_back);
            btn_xinxi.AddClickAction(On_ClickBtn_xinxi);
            btn_zengjia.AddClickAction(On_ClickBtn_zengjia);
            btn_zhenrong.AddClickAction(On_ClickBtn_zhenrong);
            btn_paiming.AddClickAction(On_ClickBtn_paiming);
            return true;
        }

        #region ui event process
        #region button event
        /// <summary>
        /// All five handlers are empty, so clicks do nothing until a subclass overrides the
        /// relevant method; each receives the clicked button's GameObject.
        /// </summary>
        public virtual void On_ClickBtn_back(GameObject btnGo){}
        public virtual void On_ClickBtn_xinxi(GameObject btnGo){}
        public virtual void On_ClickBtn_zengjia(GameObject btnGo){}
        public virtual void On_ClickBtn_zhenrong(GameObject btnGo){}
        public virtual void On_ClickBtn_paiming(GameObject btnGo){}
        #endregion

        #endregion
    }
}
