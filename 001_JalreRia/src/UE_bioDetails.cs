/*
 * Binds a character detail panel to its GameObject and exposes its texts, images and three sliders
 * through lazily cached properties. The properties are grouped by child path: miaoshu, dingwei,
 * xiuxing_jieduan, dengji, wuxing_big and pinzhi, plus the bare paths name_h40 and lock. SetObjUI
 * stores the root, and Create then hooks each slider's value change to a virtual handler that does
 * nothing here. Subclasses fill in the data and override those handlers.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityEngine.Events;
using UEGUI;

namespace JalreRia
{
    public class UE_bioDetails : IMsgPipe
    {
        /// <summary>
        /// Root that every getter searches from. It stays null until SetObjUI receives a non-null
        /// object.
        /// </summary>
        protected Transform m_uiTrans;
        public GameObject m_objUI;

        /// <summary>
        /// Cache fields behind the properties of the same name. Each stays null until its property
        /// first finds the element.
        /// </summary>
        private UETMPText _txt_jianjieshuoming_h30;
        private UETMPText _txt_jianjie_h34;
        private UETMPText _txt_tesemiaoshu_h30;
        private UETMPText _txt_tese_h34;
        private UETMPText _txt_caozuo_h30;
        private UESlider _slider_caozuo;
        private UESlider _slider_jingji;
        private UETMPText _txt_jingji_h30;
        private UESlider _slider_fuben;
        private UETMPText _txt_fuben_h30;
        private UETMPText _txt_dingwei_h34;
        private UETMPText _txt_xiuxing_h30;
        private UETMPText _txt_dengji_h30;
        private UEImage _img_huo_big;
        private UEImage _img_pinzhi03_zhong;
        private UETMPText _txt_name_h40;
        private UEImage _img_lock;
        /// <summary>
        /// Pattern shared by every property below: look up the path under m_uiTrans on first access
        /// and keep the result. When the lookup returns null, nothing is cached and the next access
        /// searches again. Reading any of them before SetObjUI has set m_uiTrans leaves the lookup
        /// without a root.
        /// </summary>
        public UETMPText txt_jianjieshuoming_h30
        {
            get
            {
                if (_txt_jianjieshuoming_h30 == null)
                {
                    _txt_jianjieshuoming_h30 = m_uiTrans.FindUEComponent<UETMPText>("miaoshu/jianjie/jianjieshuoming_h30");
                }
                return _txt_jianjieshuoming_h30;
            }
        }
        public UETMPText txt_jianjie_h34
        {
            get
            {
                if (_txt_jianjie_h34 == null)
                {
                    _txt_jianjie_h34 = m_uiTrans.FindUEComponent<UETMPText>("miaoshu/jianjie/jianjie_h34");
                }
                return _txt_jianjie_h34;
            }
        }
        public UETMPText txt_tesemiaoshu_h30
        {
            get
            {
                if (_txt_tesemiaoshu_h30 == null)
                {
                    _txt_tesemiaoshu_h30 = m_uiTrans.FindUEComponent<UETMPText>("miaoshu/tese/tesemiaoshu_h30");
                }
                return _txt_tesemiaoshu_h30;
            }
        }
        public UETMPText txt_tese_h34
        {
            get
            {
                if (_txt_tese_h34 == null)
                {
                    _txt_tese_h34 = m_uiTrans.FindUEComponent<UETMPText>("miaoshu/tese/tese_h34");
                }
                return _txt_tese_h34;
            }
        }
        /// <summary>
        /// The dingwei group holds three rows, caozuo, jingji and fuben. Each row pairs an _h30
        /// text with a slider of the same name under one parent path, for example
        /// dingwei/caozuo/caozuo_h30 and dingwei/caozuo/caozuo.
        /// </summary>
        public UETMPText txt_caozuo_h30
        {
            get
            {
                if (_txt_caozuo_h30 == null)
                {
                    _txt_caozuo_h30 = m_uiTrans.FindUEComponent<UETMPText>("dingwei/caozuo/caozuo_h30");
                }
                return _txt_caozuo_h30;
            }
        }
        /// <summary>
        /// The slider getters are first read in OnCreate, which caches them at that point.
        /// </summary>
        public UESlider slider_caozuo
        {
            get
            {
                if (_slider_caozuo == null)
                {
                    _slider_caozuo = m_uiTrans.FindUEComponent<UESlider>("dingwei/caozuo/caozuo");
                }
                return _slider_caozuo;
            }
        }
        public UESlider slider_jingji
        {
            get
            {
                if (_slider_jingji == null)
                {
                    _slider_jingji = m_uiTrans.FindUEComponent<UESlider>("dingwei/jingji/jingji");
                }
                return _slider_jingji;
            }
        }
        public UETMPText txt_jingji_h30
        {
            get
            {
                if (_txt_jingji_h30 == null)
                {
                    _txt_jingji_h30 = m_uiTrans.FindUEComponent<UETMPText>("dingwei/jingji/jingji_h30");
                }
                return _txt_jingji_h30;
            }
        }
        public UESlider slider_fuben
        {
            get
            {
                if (_slider_fuben == null)
                {
                    _slider_fuben = m_uiTrans.FindUEComponent<UESlider>("dingwei/fuben/fuben");
                }
                return _slider_fuben;
            }
        }
        public UETMPText txt_fuben_h30
        {
            get
            {
                if (_txt_fuben_h30 == null)
                {
                    _txt_fuben_h30 = m_uiTrans.FindUEComponent<UETMPText>("dingwei/fuben/fuben_h30");
                }
                return _txt_fuben_h30;
            }
        }
        public UETMPText txt_dingwei_h34
        {
            get
            {
                if (_txt_dingwei_h34 == null)
                {
                    _txt_dingwei_h34 = m_uiTrans.FindUEComponent<UETMPText>("dingwei/dingwei_h34");
                }
                return _txt_dingwei_h34;
            }
        }
        public UETMPText txt_xiuxing_h30
        {
            get
            {
                if (_txt_xiuxing_h30 == null)
                {
                    _txt_xiuxing_h30 = m_uiTrans.FindUEComponent<UETMPText>("xiuxing_jieduan/xiuxing_h30");
                }
                return _txt_xiuxing_h30;
            }
        }
        public UETMPText txt_dengji_h30
        {
            get
            {
                if (_txt_dengji_h30 == null)
                {
                    _txt_dengji_h30 = m_uiTrans.FindUEComponent<UETMPText>("dengji/dengji_h30");
                }
                return _txt_dengji_h30;
            }
        }
        public UEImage img_huo_big
        {
            get
            {
                if (_img_huo_big == null)
                {
                    _img_huo_big = m_uiTrans.FindUEComponent<UEImage>("wuxing_big/huo_big");
                }
                return _img_huo_big;
            }
        }
        public UEImage img_pinzhi03_zhong
        {
            get
            {
                if (_img_pinzhi03_zhong == null)
                {
                    _img_pinzhi03_zhong = m_uiTrans.FindUEComponent<UEImage>("pinzhi/pinzhi03_zhong");
                }
                return _img_pinzhi03_zhong;
            }
        }
        /// <summary>
        /// Its path has no parent segment, unlike the grouped elements above.
        /// </summary>
        public UETMPText txt_name_h40
        {
            get
            {
                if (_txt_name_h40 == null)
                {
                    _txt_name_h40 = m_uiTrans.FindUEComponent<UETMPText>("name_h40");
                }
                return _txt_name_h40;
            }
        }
        public UEImage img_lock
        {
            get
            {
                if (_img_lock == null)
                {
                    _img_lock = m_uiTrans.FindUEComponent<UEImage>("lock");
                }
                return _img_lock;
            }
        }

		/// <summary>
		/// A null objUI only logs an error. m_objUI and m_uiTrans keep their earlier values, so
		/// Create still runs OnCreate against the previous root or against none.
		/// </summary>
		public virtual void SetObjUI(GameObject objUI)
		{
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
				
		/// <summary>
		/// Entry point: set the root, then register the slider handlers. The return value is
		/// OnCreate's, which here is always true.
		/// </summary>
		public virtual bool Create (GameObject objUI)
		{
			SetObjUI(objUI);
			return OnCreate();
						
		}
		/// <summary>
		/// Reads the three slider getters, so their elements are found and cached here. The
		/// handlers are only added and never removed first, so each later Create call passes them
		/// to AddValueChangedAction again.
		/// </summary>
		protected virtual bool OnCreate()
		{
			slider_caozuo.AddValueChangedAction(On_slider_caozuo);
			slider_jingji.AddValueChangedAction(On_slider_jingji);
			slider_fuben.AddValueChangedAction(On_slider_fuben);
			return true;
		}
		/// <summary>
		/// Empty hooks that receive the new slider value. Override them in a subclass to react to
		/// caozuo, jingji or fuben changes.
		/// </summary>
		public virtual void On_slider_caozuo(float value){}
		public virtual void On_slider_jingji(float value){}
		public virtual void On_slider_fuben(float value){}
	}
}
