/*
 * Binds one prefab instance to typed accessors for its UI elements and wires a click on the button
 * at path "yaoqing". Create stores the GameObject and its transform through SetObjUI, then
 * OnCreate attaches On_ClickBtn_yaoqing. Every other accessor finds its element from m_uiTrans by
 * a fixed path the first time it is read and reuses it after that. A successful SetObjUI must come
 * before any accessor is touched. Create, OnCreate and the click handler are virtual so subclasses
 * can change them.
 */
namespace JalreRia
{
#pragma warning disable 0219, 0618
    using UEGUI;
    using UnityEngine;

    public class UE_juesezhenweixinxi1 : IMsgPipe
    {
		#region setter && getter
				/// <summary>
				/// Root of the bound UI. Only SetObjUI assigns it, and only when its argument is
				/// non-null.
				/// </summary>
				public UnityEngine.GameObject m_objUI;
		/// <summary>
		/// Search root for every accessor below. It stays null until SetObjUI succeeds, so reading
		/// any accessor before then dereferences null.
		/// </summary>
		protected Transform       m_uiTrans;

		private UETMPButton _btn_yaoqing;
		public UETMPButton btn_yaoqing
		{
			get
			{
				// The lookup runs only while the backing field is null. A found component is kept
				// for all later reads, but a lookup that returned null is tried again on the next
				// read. Every accessor in this class follows this pattern.
				if(_btn_yaoqing == null)
				{
					_btn_yaoqing = m_uiTrans.FindUEComponent<UETMPButton>("yaoqing");
				}
				return _btn_yaoqing;
			}
		}
		private UEImage _img_zhanlidi;
		public UEImage img_zhanlidi
		{
			get
			{
				if(_img_zhanlidi == null)
				{
					_img_zhanlidi = m_uiTrans.FindUEComponent<UEImage>("xinxi/zhanli/zhanlidi");
				}
				return _img_zhanlidi;
			}
		}
		private UETMPText _txt_4400000;
		public UETMPText txt_4400000
		{
			get
			{
				if(_txt_4400000 == null)
				{
					_txt_4400000 = m_uiTrans.FindUEComponent<UETMPText>("xinxi/zhanli/4400000");
				}
				return _txt_4400000;
			}
		}
		private UEImage _img_icon_zhanli;
		public UEImage img_icon_zhanli
		{
			get
			{
				if(_img_icon_zhanli == null)
				{
					_img_icon_zhanli = m_uiTrans.FindUEComponent<UEImage>("xinxi/zhanli/icon_zhanli");
				}
				return _img_icon_zhanli;
			}
		}
		private UEImage _img_xinxidi;
		public UEImage img_xinxidi
		{
			get
			{
				if(_img_xinxidi == null)
				{
					_img_xinxidi = m_uiTrans.FindUEComponent<UEImage>("xinxi/xinxidi");
				}
				return _img_xinxidi;
			}
		}
		private UEImage _img_huo_big;
		public UEImage img_huo_big
		{
			get
			{
				if(_img_huo_big == null)
				{
					_img_huo_big = m_uiTrans.FindUEComponent<UEImage>("xinxi/wuxing_big/huo_big");
				}
				return _img_huo_big;
			}
		}
		private UEImage _img_xing0;
		public UEImage img_xing0
		{
			get
			{
				if(_img_xing0 == null)
				{
					// The parent slots here are xing0 to xing5, and each has a nested child image
					// numbered one higher, xing01 to xing06.
					_img_xing0 = m_uiTrans.FindUEComponent<UEImage>("xinxi/xingji80/xing0");
				}
				return _img_xing0;
			}
		}
		private UEImage _img_xing01;
		public UEImage img_xing01
		{
			get
			{
				if(_img_xing01 == null)
				{
					_img_xing01 = m_uiTrans.FindUEComponent<UEImage>("xinxi/xingji80/xing0/xing01");
				}
				return _img_xing01;
			}
		}
		private UEImage _img_xing1;
		public UEImage img_xing1
		{
			get
			{
				if(_img_xing1 == null)
				{
					_img_xing1 = m_uiTrans.FindUEComponent<UEImage>("xinxi/xingji80/xing1");
				}
				return _img_xing1;
			}
		}
		private UEImage _img_xing02;
		public UEImage img_xing02
		{
			get
			{
				if(_img_xing02 == null)
				{
					_img_xing02 = m_uiTrans.FindUEComponent<UEImage>("xinxi/xingji80/xing1/xing02");
				}
				return _img_xing02;
			}
		}
		private UEImage _img_xing2;
		public UEImage img_xing2
		{
			get
			{
				if(_img_xing2 == null)
				{
					_img_xing2 = m_uiTrans.FindUEComponent<UEImage>("xinxi/xingji80/xing2");
				}
				return _img_xing2;
			}
		}
		private UEImage _img_xing03;
		public UEImage img_xing03
		{
			get
			{
				if(_img_xing03 == null)
				{
					_img_xing03 = m_uiTrans.FindUEComponent<UEImage>("xinxi/xingji80/xing2/xing03");
				}
				return _img_xing03;
			}
		}
		private UEImage _img_xing3;
		public UEImage img_xing3
		{
			get
			{
				if(_img_xing3 == null)
				{
					_img_xing3 = m_uiTrans.FindUEComponent<UEImage>("xinxi/xingji80/xing3");
				}
				return _img_xing3;
			}
		}
		private UEImage _img_xing04;
		public UEImage img_xing04
		{
			get
			{
				if(_img_xing04 == null)
				{
					_img_xing04 = m_uiTrans.FindUEComponent<UEImage>("xinxi/xingji80/xing3/xing04");
				}
				return _img_xing04;
			}
		}
		private UEImage _img_xing4;
		public UEImage img_xing4
		{
			get
			{
				if(_img_xing4 == null)
				{
					_img_xing4 = m_uiTrans.FindUEComponent<UEImage>("xinxi/xingji80/xing4");
				}
				return _img_xing4;
			}
		}
		private UEImage _img_xing05;
		public UEImage img_xing05
		{
			get
			{
				if(_img_xing05 == null)
				{
					_img_xing05 = m_uiTrans.FindUEComponent<UEImage>("xinxi/xingji80/xing4/xing05");
				}
				return _img_xing05;
			}
		}
		private UEImage _img_xing5;
		public UEImage img_xing5
		{
			get
			{
				if(_img_xing5 == null)
				{
					_img_xing5 = m_uiTrans.FindUEComponent<UEImage>("xinxi/xingji80/xing5");
				}
				return _img_xing5;
			}
		}
		private UEImage _img_xing06;
		public UEImage img_xing06
		{
			get
			{
				if(_img_xing06 == null)
				{
					_img_xing06 = m_uiTrans.FindUEComponent<UEImage>("xinxi/xingji80/xing5/xing06");
				}
				return _img_xing06;
			}
		}
		private UETMPText _txt_name_h30;
		public UETMPText txt_name_h30
		{
			get
			{
				if(_txt_name_h30 == null)
				{
					_txt_name_h30 = m_uiTrans.FindUEComponent<UETMPText>("xinxi/name_h30");
				}
				return _txt_name_h30;
			}
		}
#endregion
        
        public virtual void SetObjUI(GameObject objUI)
        {
			// A null argument is only logged. m_objUI and m_uiTrans keep whatever they held
			// before, so an earlier binding stays in place.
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
        public virtual bool Create(GameObject objUI)
        {
            // Binding has to come first because OnCreate reads btn_yaoqing, which searches from
            // m_uiTrans. With a null objUI and no earlier binding, that read fails.
            SetObjUI(objUI);
            return OnCreate();
        }
        protected virtual bool OnCreate()
        {
            btn_yaoqing.AddClickAction(On_ClickBtn_yaoqing);
            // This always returns true, so Create can report anything else only through an
            // override.
            return true;
        }

        /// <summary>
        /// Does nothing here. An override receives the clicked button's GameObject as btnGo.
        /// </summary>
        public virtual void On_ClickBtn_yaoqing(GameObject btnGo) {
        }
    }
}
