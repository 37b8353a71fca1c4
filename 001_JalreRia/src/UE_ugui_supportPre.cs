/*
 * Binds a screen's named child widgets to typed properties and wires its three buttons to
 * overridable handlers. Each property looks up its component by a fixed path under m_uiTrans on
 * first read and caches it in the backing field. OnCreate reads the three button properties, so
 * those lookups happen at creation. The text, scroll view and container lookups wait until
 * something first reads them. The click handlers are empty virtual methods, so what a click does
 * comes from a subclass that overrides them.
 */
using UnityEngine;
using UEGUI;

namespace JalreRia
{
	/// <summary>
	/// Every path is relative to m_uiTrans and spells out the full hierarchy, so renaming or moving
	/// a node in the prefab means editing the matching string here as well.
	/// </summary>
	public class UE_ugui_supportPre : UGUIBase
	{
 		// safetyarea/topleft/back
        private UETMPButton _btn_back;
        public UETMPButton btn_back
        {
            get
            {
                // The null test is what makes the cache retry: if the lookup yields null, the next
                // read searches again rather than remembering the miss, and the same holds for
                // every property below.
                if (_btn_back == null)
                {
                   _btn_back = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/topleft/back");
                }
                return _btn_back;
            }
        }

 		// safetyarea/topleft/title_s48_t4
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

 		// safetyarea/right/YXScrollView
        private UEScrollView _scv_YXScrollView;
        public UEScrollView scv_YXScrollView
        {
            get
            {
                if (_scv_YXScrollView == null)
                {
                   _scv_YXScrollView = m_uiTrans.FindUEComponent<UEScrollView>("safetyarea/right/YXScrollView");
                }
                return _scv_YXScrollView;
            }
        }

 		// safetyarea/right/YXScrollView/Viewport/YXContent
        private UEContainer _cont_YXContent;
        public UEContainer cont_YXContent
        {
            get
            {
                if (_cont_YXContent == null)
                {
                   _cont_YXContent = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/right/YXScrollView/Viewport/YXContent");
                }
                return _cont_YXContent;
            }
        }

 		// safetyarea/right/YXScrollView/Viewport/YXContent/deploymentUnit
        private UEContainer _cont_deploymentUnit;
        /// <summary>
        /// This is found by the full path through YXContent, not relative to cont_YXContent, so the
        /// two lookups are independent and either property can be read first.
        /// </summary>
        public UEContainer cont_deploymentUnit
        {
            get
            {
                if (_cont_deploymentUnit == null)
                {
                   _cont_deploymentUnit = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/right/YXScrollView/Viewport/YXContent/deploymentUnit");
                }
                return _cont_deploymentUnit;
            }
        }

 		// safetyarea/right/zhuangbei
        private UETMPButton _btn_zhuangbei;
        public UETMPButton btn_zhuangbei
        {
            get
            {
                if (_btn_zhuangbei == null)
                {
                   _btn_zhuangbei = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/right/zhuangbei");
                }
                return _btn_zhuangbei;
            }
        }

 		// safetyarea/right/yiwudui_h30_t2
        private UETMPText _txt_yiwudui_h30_t2;
        public UETMPText txt_yiwudui_h30_t2
        {
            get
            {
                if (_txt_yiwudui_h30_t2 == null)
                {
                   _txt_yiwudui_h30_t2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/yiwudui_h30_t2");
                }
                return _txt_yiwudui_h30_t2;
            }
        }

 		// safetyarea/right/yiwudui_h30_t2/yiwudui_nums
        private UETMPText _txt_yiwudui_nums;
        /// <summary>
        /// Its node sits under the node of txt_yiwudui_h30_t2, yet the two texts are separate
        /// components found by separate full paths.
        /// </summary>
        public UETMPText txt_yiwudui_nums
        {
            get
            {
                if (_txt_yiwudui_nums == null)
                {
                   _txt_yiwudui_nums = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/yiwudui_h30_t2/yiwudui_nums");
                }
                return _txt_yiwudui_nums;
            }
        }

 		// safetyarea/right/paixv
        private UETMPButton _btn_paixv;
        public UETMPButton btn_paixv
        {
            get
            {
                if (_btn_paixv == null)
                {
                   _btn_paixv = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/right/paixv");
                }
                return _btn_paixv;
            }
        }

 		// safetyarea/right/Dropdown/Label
        private UETMPText _txt_Label;
        public UETMPText txt_Label
        {
            get
            {
                if (_txt_Label == null)
                {
                   _txt_Label = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/Dropdown/Label");
                }
                return _txt_Label;
            }
        }

 		// safetyarea/right/Dropdown/ScrollView/Viewport/Content/DropdownItem/Label
        private UETMPText _txt_Label_1;
        /// <summary>
        /// The _1 suffix exists because this node is also named Label; only the path through
        /// DropdownItem tells it apart from txt_Label.
        /// </summary>
        public UETMPText txt_Label_1
        {
            get
            {
                if (_txt_Label_1 == null)
                {
                   _txt_Label_1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/Dropdown/ScrollView/Viewport/Content/DropdownItem/Label");
                }
                return _txt_Label_1;
            }
        }

 		// safetyarea/left/LScrollView
        private UEScrollView _scv_LScrollView;
        public UEScrollView scv_LScrollView
        {
            get
            {
                if (_scv_LScrollView == null)
                {
                   _scv_LScrollView = m_uiTrans.FindUEComponent<UEScrollView>("safetyarea/left/LScrollView");
                }
                return _scv_LScrollView;
            }
        }

 		// safetyarea/left/LScrollView/Viewport/LContent
        private UEContainer _cont_LContent;
        /// <summary>
        /// Found by its own full path, like cont_YXContent on the right side; nothing ties it to
        /// scv_LScrollView beyond the shared path prefix.
        /// </summary>
        public UEContainer cont_LContent
        {
            get
            {
                if (_cont_LContent == null)
                {
                   _cont_LContent = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/left/LScrollView/Viewport/LContent");
                }
                return _cont_LContent;
            }
        }

		protected override bool OnCreate()
		{
		   // base.OnCreate runs first and its result is discarded; this override returns true
		   // whatever the base returns.
		   base.OnCreate();
				// Reading each button property here triggers its lookup. The registered actions
				// are the virtual methods below, so an override changes what a click does without
				// registering anything again.
				btn_back.AddClickAction(On_ClickBtn_back);
				btn_zhuangbei.AddClickAction(On_ClickBtn_zhuangbei);
				btn_paixv.AddClickAction(On_ClickBtn_paixv);
		   return true;
		}

		/// <summary>
		///  delegate for button btn_back
		/// </summary>
		/// <param name="btnGo"></param>
		public virtual void  On_ClickBtn_back(GameObject btnGo)
		{

		}

		/// <summary>
		///  delegate for button btn_zhuangbei
		/// </summary>
		/// <param name="btnGo"></param>
		public virtual void  On_ClickBtn_zhuangbei(GameObject btnGo)
		{

		}

		/// <summary>
		///  delegate for button btn_paixv
		/// </summary>
		/// <param name="btnGo"></param>
		public virtual void  On_ClickBtn_paixv(GameObject btnGo)
		{

		}

	}
}
