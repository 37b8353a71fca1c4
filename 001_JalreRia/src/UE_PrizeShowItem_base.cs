/*
 * Binds a reward-item widget to its GameObject and exposes the widget's child elements through
 * lazily cached properties. SetObjUI stores the root, and Create then registers the click handler
 * on the item's button. The base handler does nothing, so subclasses override
 * On_ClickBtn_common_daojukuang7 to react to clicks.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UEGUI;

namespace JalreRia
{
    public class UE_PrizeShowItem_base : IMsgPipe
    {
        protected Transform m_uiTrans;
        public GameObject m_objUI;
        private UEContainer _cont_daojukuang_big;
        private UETMPButton _btn_common_daojukuang7;
        private UEImage _img_icon;
        private UEImage _img_suipian;
        private UETMPText _txt_shuliang_h30;
        private UEImage _img_huo;
        /// <summary>
        /// Each getter searches m_uiTrans for its path once and caches the result if found. A null
        /// result is not cached, so the search repeats on the next access. All getters need
        /// SetObjUI to have set m_uiTrans first.
        /// </summary>
        public UEContainer cont_daojukuang_big
        {
            get
            {
                if (_cont_daojukuang_big == null)
                {
                    _cont_daojukuang_big = m_uiTrans.FindUEComponent<UEContainer>("daojukuang_big");
                }
                return _cont_daojukuang_big;
            }
        }
        public UETMPButton btn_common_daojukuang7
        {
            get
            {
                if (_btn_common_daojukuang7 == null)
                {
                    _btn_common_daojukuang7 = m_uiTrans.FindUEComponent<UETMPButton>("daojukuang_big/common_daojukuang7");
                }
                return _btn_common_daojukuang7;
            }
        }
        public UEImage img_icon
        {
            get
            {
                if (_img_icon == null)
                {
                    _img_icon = m_uiTrans.FindUEComponent<UEImage>("daojukuang_big/icon");
                }
                return _img_icon;
            }
        }
        public UEImage img_suipian
        {
            get
            {
                if (_img_suipian == null)
                {
                    _img_suipian = m_uiTrans.FindUEComponent<UEImage>("daojukuang_big/suipian");
                }
                return _img_suipian;
            }
        }
        public UETMPText txt_shuliang_h30
        {
            get
            {
                if (_txt_shuliang_h30 == null)
                {
                    _txt_shuliang_h30 = m_uiTrans.FindUEComponent<UETMPText>("daojukuang_big/shuliang_h30");
                }
                return _txt_shuliang_h30;
            }
        }
        public UEImage img_huo
        {
            get
            {
                if (_img_huo == null)
                {
                    _img_huo = m_uiTrans.FindUEComponent<UEImage>("daojukuang_big/wuxing/huo");
                }
                return _img_huo;
            }
        }

		public virtual void SetObjUI(GameObject objUI)
		{
			// A null objUI only logs an error. The earlier root stays, and Create still goes on to
			// call OnCreate with it.
			if (objUI != null)
			{
				m_objUI = objUI;
				m_uiTrans = m_objUI.transform;
			}
			else
			{
				Debug.LogError("SetObjUI objUI == null");
			}
		}
				
		public virtual bool Create (GameObject objUI)
		{
			SetObjUI(objUI);
			return OnCreate();
						
		}
		/// <summary>
		/// Set once OnCreate has run, so a second Create first removes the handler added last time.
		/// This leaves the button with a single registration of the handler.
		/// </summary>
		private bool bCreate = false;
		protected virtual bool OnCreate()
		{
            if (bCreate)
            {
                // The button getter is already cached at this point. This removal and the next add
                // therefore act on the button found during the first Create, even if objUI has
                // changed since.
                btn_common_daojukuang7.RemoveClickAction(On_ClickBtn_common_daojukuang7);
            }
            bCreate = true;
			btn_common_daojukuang7.AddClickAction(On_ClickBtn_common_daojukuang7);
			return true;
		}
		public virtual void On_ClickBtn_common_daojukuang7(GameObject go){}
	}
}
