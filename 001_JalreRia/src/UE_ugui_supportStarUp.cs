/*
 * Binds a pop-up's child widgets to typed properties: a mask button, texts, an image, a scroll
 * view and containers. Each is looked up once by path under m_uiTrans and cached. OnCreate reads
 * only btn_cmn_black9_mask, so that lookup happens at creation and the rest happen on first read.
 * Its click goes to an empty virtual handler that a subclass overrides.
 */
using UnityEngine;
using UEGUI;

namespace JalreRia
{
	/// <summary>
	/// Follows the same lazy-lookup pattern as UE_ugui_supportPre. A lookup that yields null is
	/// repeated on the next read, and each path must match the prefab hierarchy exactly.
	/// </summary>
	public class UE_ugui_supportStarUp : UGUIBase
	{
 		// safetyarea/cmn_black9_mask
        private UETMPButton _btn_cmn_black9_mask;
        public UETMPButton btn_cmn_black9_mask
        {
            get
            {
                if (_btn_cmn_black9_mask == null)
                {
                   _btn_cmn_black9_mask = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/cmn_black9_mask");
                }
                return _btn_cmn_black9_mask;
            }
        }

 		// safetyarea/center/tishi_h28_t1
        private UETMPText _txt_tishi_h28_t1;
        public UETMPText txt_tishi_h28_t1
        {
            get
            {
                if (_txt_tishi_h28_t1 == null)
                {
                   _txt_tishi_h28_t1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/tishi_h28_t1");
                }
                return _txt_tishi_h28_t1;
            }
        }

 		// safetyarea/center/ScrollView
        private UEScrollView _scv_ScrollView;
        public UEScrollView scv_ScrollView
        {
            get
            {
                if (_scv_ScrollView == null)
                {
                   _scv_ScrollView = m_uiTrans.FindUEComponent<UEScrollView>("safetyarea/center/ScrollView");
                }
                return _scv_ScrollView;
            }
        }

 		// safetyarea/center/ScrollView/Viewport/Content
        private UEContainer _cont_Content;
        public UEContainer cont_Content
        {
            get
            {
                if (_cont_Content == null)
                {
                   _cont_Content = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/ScrollView/Viewport/Content");
                }
                return _cont_Content;
            }
        }

 		// safetyarea/center/ScrollView/Viewport/Content/supportStarUpUnit
        private UEContainer _cont_supportStarUpUnit;
        /// <summary>
        /// Looked up by the full path through Content rather than from cont_Content, so it does not
        /// depend on cont_Content having been read first.
        /// </summary>
        public UEContainer cont_supportStarUpUnit
        {
            get
            {
                if (_cont_supportStarUpUnit == null)
                {
                   _cont_supportStarUpUnit = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/ScrollView/Viewport/Content/supportStarUpUnit");
                }
                return _cont_supportStarUpUnit;
            }
        }

 		// safetyarea/center/xing02/up
        private UETMPText _txt_up;
        /// <summary>
        /// txt_up and txt_xingji_h48_t2 live under different parent nodes, xing02 and xing01, so
        /// they are separate components even though both belong to the center group.
        /// </summary>
        public UETMPText txt_up
        {
            get
            {
                if (_txt_up == null)
                {
                   _txt_up = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/xing02/up");
                }
                return _txt_up;
            }
        }

 		// safetyarea/center/xing01/xingji_h48_t2
        private UETMPText _txt_xingji_h48_t2;
        public UETMPText txt_xingji_h48_t2
        {
            get
            {
                if (_txt_xingji_h48_t2 == null)
                {
                   _txt_xingji_h48_t2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/xing01/xingji_h48_t2");
                }
                return _txt_xingji_h48_t2;
            }
        }

 		// safetyarea/center/text_xingjitisheng
        private UEImage _img_text_xingjitisheng;
        public UEImage img_text_xingjitisheng
        {
            get
            {
                if (_img_text_xingjitisheng == null)
                {
                   _img_text_xingjitisheng = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/text_xingjitisheng");
                }
                return _img_text_xingjitisheng;
            }
        }

		protected override bool OnCreate()
		{
		   // base.OnCreate's result is discarded and true is returned unconditionally.
		   base.OnCreate();
				// Only the mask button is wired here, and none of the other properties is read
				// during creation.
				btn_cmn_black9_mask.AddClickAction(On_ClickBtn_cmn_black9_mask);
		   return true;
		}

		/// <summary>
		///  delegate for button btn_cmn_black9_mask
		/// </summary>
		/// <param name="btnGo"></param>
		public virtual void  On_ClickBtn_cmn_black9_mask(GameObject btnGo)
		{

		}

	}
}
