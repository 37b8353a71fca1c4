/*
 * Binds the rank view's widgets through lazily cached path lookups under m_uiTrans and hooks the
 * guanbi button to an overridable handler in OnCreate. Besides the guanbi button and title under
 * safetyarea/center, the widgets form two groups: a loop scroll view with its Viewport/Content
 * container inside center, and a wu group directly under safetyarea holding an image and a
 * tishi_h34 text.
 */
using UnityEngine;
using UnityEngine.UI;
using UEGUI;

namespace JalreRia
{
    /// <summary>
    /// ugui_herosWarCityRank
    /// </summary>
    public class UE_ugui_herosWarCityRank : UGUIBase
    {
        #region UIRes

		private UETMPButton _btn_guanbi;
        public UETMPButton btn_guanbi
        {
            get
            {
                if (_btn_guanbi == null)
                {
                    _btn_guanbi = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/guanbi");
                }
                return _btn_guanbi;
            }
        }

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

		/// <summary>
		/// The getter searches only while its backing field is null, so the scroll view is found
		/// once and reused on later reads.
		/// </summary>
		private UELoopScrollView _lscv_paimingxinxScrollView;
        public UELoopScrollView lscv_paimingxinxScrollView
        {
            get
            {
                if (_lscv_paimingxinxScrollView == null)
                {
                    _lscv_paimingxinxScrollView = m_uiTrans.FindUEComponent<UELoopScrollView>("safetyarea/center/paimingxinxScrollView");
                }
                return _lscv_paimingxinxScrollView;
            }
        }

		/// <summary>
		/// cont_Content points at the Content node inside the scroll view's Viewport; its path goes
		/// through paimingxinxScrollView instead of reusing the scroll view property.
		/// </summary>
		private UEContainer _cont_Content;
        public UEContainer cont_Content
        {
            get
            {
                if (_cont_Content == null)
                {
                    _cont_Content = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/paimingxinxScrollView/Viewport/Content");
                }
                return _cont_Content;
            }
        }

		/// <summary>
		/// cont_wu and its two children sit under safetyarea, not center, so they are outside the
		/// center block that holds the list.
		/// </summary>
		private UEContainer _cont_wu;
        public UEContainer cont_wu
        {
            get
            {
                if (_cont_wu == null)
                {
                    _cont_wu = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/wu");
                }
                return _cont_wu;
            }
        }

		private UEImage _img_kong_wen;
        public UEImage img_kong_wen
        {
            get
            {
                if (_img_kong_wen == null)
                {
                    _img_kong_wen = m_uiTrans.FindUEComponent<UEImage>("safetyarea/wu/kong_wen");
                }
                return _img_kong_wen;
            }
        }

		private UETMPText _txt_tishi_h34;
        public UETMPText txt_tishi_h34
        {
            get
            {
                if (_txt_tishi_h34 == null)
                {
                    _txt_tishi_h34 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/wu/tishi_h34");
                }
                return _txt_tishi_h34;
            }
        }

        #endregion

        /// <summary>
        /// Only btn_guanbi is wired; reading it here triggers its lookup, so m_uiTrans must be
        /// ready. The base return value is ignored and true is returned.
        /// </summary>
        protected override bool OnCreate()
        {
            base.OnCreate();

            btn_guanbi.AddClickAction(On_ClickBtn_guanbi);
            return true;
        }

        #region ui event process
        #region button event
        /// <summary>
        /// Empty virtual handler; a derived class overrides it to act on a click.
        /// </summary>
        public virtual void On_ClickBtn_guanbi(GameObject btnGo){}
        #endregion

        #endregion
    }
}
