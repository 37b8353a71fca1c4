/*
 * Wraps four prefab hierarchies as view classes, each implementing IMsgPipe and exposing child
 * controls as lazily resolved properties. A caller hands a GameObject to Create, which stores it
 * and its transform through SetObjUI and then runs OnCreate. Only after that do the property
 * getters have a root to search from. Each getter finds its control by a slash-separated path
 * relative to m_uiTrans and caches it in a private field, so later reads skip the search. Two of
 * the classes bind a button click to an empty virtual handler in OnCreate; the other two add
 * nothing beyond the lookups.
 */
using UnityEngine;
using UnityEngine.Events;
namespace JalreRia
{
	/// <summary>
	/// Resolves a category button, a level text, a highlight container and a star text from its
	/// root, and routes the button's click to On_ClickBtn_fenlei_name.
	/// </summary>
	public  class UE_fiveEleTalismanItem0 : IMsgPipe
	{
		/// 界面对象
		public GameObject m_objUI;
		
		/// 配置ui转换, 以便提升运行时查找子控件效率
		protected Transform m_uiTrans;
		
		/// <summary>
		/// Backing cache for the property below; it stays null until the first read finds the
		/// control.
		/// </summary>
		private UEGUI.UETMPButton _btn_fenlei_name;
		/// 分类名称
		public UEGUI.UETMPButton btn_fenlei_name
		{
			get
			{
				// A lookup that returns null leaves the cache empty, so every later read searches
				// again instead of remembering the miss.
				if (_btn_fenlei_name == null)
				{
					 									_btn_fenlei_name = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("fenlei_name");
				}
				return _btn_fenlei_name;
			}
		}
		
		private UEGUI.UETMPText _txt_dengji_h28_t3;
		/// 当前等级
		public UEGUI.UETMPText txt_dengji_h28_t3
		{
			get
			{
				if (_txt_dengji_h28_t3 == null)
				{
					 									_txt_dengji_h28_t3 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("dengji_h28_t3");
				}
				return _txt_dengji_h28_t3;
			}
		}
		
		private UEGUI.UEContainer _cont_fenlei_name_highlight;
		/// 单选
		public UEGUI.UEContainer cont_fenlei_name_highlight
		{
			get
			{
				if (_cont_fenlei_name_highlight == null)
				{
					 									_cont_fenlei_name_highlight = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("fenlei_name_highlight");
				}
				return _cont_fenlei_name_highlight;
			}
		}
		
		private UEGUI.UETMPText _txt_xingji_h28_t1;
		/// 符印星级
		public UEGUI.UETMPText txt_xingji_h28_t1
		{
			get
			{
				if (_txt_xingji_h28_t1 == null)
				{
					 									// The path goes through the intermediate child
					 									// xingji, so renaming or moving that node in the
					 									// prefab breaks this lookup.
					 									_txt_xingji_h28_t1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("xingji/xingji_h28_t1");
				}
				return _txt_xingji_h28_t1;
			}
		}
		
				/// <summary>
		/// 设置游戏对象
		/// </summary>
		/// <param name="objUI">游戏对象</param>
		public virtual void SetObjUI(GameObject objUI)
        {
            // A null object is only logged; any earlier m_objUI and m_uiTrans stay in place.
            if (objUI != null)
            {
                m_objUI = objUI;
                // Cached control fields are not cleared here, so pointing an existing instance at
                // a new object leaves controls already resolved tied to the old hierarchy.
                m_uiTrans = m_objUI.transform;
                 
            }
            else
            {
				Debug.LogError("SetObjUI objUI == null");
            }
        }
		
		/// <summary>
        /// 创建界面
        /// </summary>
        /// <param name="objUI">游戏对象</param>
        public virtual bool Create(GameObject objUI)
        {
            SetObjUI(objUI);
            // OnCreate runs even when SetObjUI rejected a null object, so the returned value
            // reflects OnCreate alone and not whether the object was stored.
            return OnCreate();
        }

		/// <summary>
        /// 创建界面
        /// </summary>
        protected virtual bool OnCreate()
        {
			
			// Reading the property here forces the button lookup, which depends on m_uiTrans
			// having just been set by SetObjUI.
			btn_fenlei_name.AddClickAction(On_ClickBtn_fenlei_name);
			
			return true;
        }
		
		
				
		
		/// <summary>
		/// Empty here, so a click does nothing unless a derived class overrides this method.
		/// </summary>
		public virtual void On_ClickBtn_fenlei_name(GameObject btnGo)
        {
        }
		

				
	}
	
	
	/// <summary>
	/// UI 代码生成器自动代码, 请勿手动修改！ 
	/// </summary>
	public  class UE_talismanAttrItem0 : IMsgPipe
	{
		/// 界面对象
		public GameObject m_objUI;
		
		/// 配置ui转换, 以便提升运行时查找子控件效率
		protected Transform m_uiTrans;
		
		private UEGUI.UETMPText _txt_gongjili01_h34_t2;
		/// 当前义
		public UEGUI.UETMPText txt_gongjili01_h34_t2
		{
			get
			{
				if (_txt_gongjili01_h34_t2 == null)
				{
					 									// The search starts under the child 01; this class
					 									// reaches every one of its controls through that
					 									// node.
					 									_txt_gongjili01_h34_t2 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("01/gongjili01_h34_t2");
				}
				return _txt_gongjili01_h34_t2;
			}
		}
		
		private UEGUI.UEImage _img_cmn_icon_shengjijiantouo_xiao;
		/// 升级
		public UEGUI.UEImage img_cmn_icon_shengjijiantouo_xiao
		{
			get
			{
				if (_img_cmn_icon_shengjijiantouo_xiao == null)
				{
					 									_img_cmn_icon_shengjijiantouo_xiao = m_uiTrans.FindUEComponent<UEGUI.UEImage>("01/cmn_icon_shengjijiantouo_xiao");
				}
				return _img_cmn_icon_shengjijiantouo_xiao;
			}
		}
		
		/// <summary>
		/// The _1 suffix separates this field from the first one: both end in gongjili01_h34_t2,
		/// but this one sits one level deeper under 01/list_shuxingzhi.
		/// </summary>
		private UEGUI.UETMPText _txt_gongjili01_h34_t2_1;
		public UEGUI.UETMPText txt_gongjili01_h34_t2_1
		{
			get
			{
				if (_txt_gongjili01_h34_t2_1 == null)
				{
					 									_txt_gongjili01_h34_t2_1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("01/list_shuxingzhi/gongjili01_h34_t2");
				}
				return _txt_gongjili01_h34_t2_1;
			}
		}
		
		private UEGUI.UETMPText _txt_gongji_h30_t2;
		public UEGUI.UETMPText txt_gongji_h30_t2
		{
			get
			{
				if (_txt_gongji_h30_t2 == null)
				{
					 									_txt_gongji_h30_t2 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("01/list_shuxingzhi/gongji_h30_t2");
				}
				return _txt_gongji_h30_t2;
			}
		}
		
		private UEGUI.UEImage _img_cmn_icon_shuxing_gongji;
		/// icon
		public UEGUI.UEImage img_cmn_icon_shuxing_gongji
		{
			get
			{
				if (_img_cmn_icon_shuxing_gongji == null)
				{
					 									_img_cmn_icon_shuxing_gongji = m_uiTrans.FindUEComponent<UEGUI.UEImage>("01/list_shuxingzhi/cmn_icon_shuxing_gongji");
				}
				return _img_cmn_icon_shuxing_gongji;
			}
		}
		
				/// <summary>
		/// 设置游戏对象
		/// </summary>
		/// <param name="objUI">游戏对象</param>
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
        /// 创建界面
        /// </summary>
        /// <param name="objUI">游戏对象</param>
        public virtual bool Create(GameObject objUI)
        {
            SetObjUI(objUI);
            return OnCreate();
        }

		/// <summary>
        /// 创建界面
        /// </summary>
        protected virtual bool OnCreate()
        {
			
			
			
			// No click bindings are made, so Create's result here is always this constant true.
			return true;
        }
		
	}
	
	
	/// <summary>
	/// UI 代码生成器自动代码, 请勿手动修改！ 
	/// </summary>
	public  class UE_talismanCell0 : IMsgPipe
	{
		/// 界面对象
		public GameObject m_objUI;
		
		/// 配置ui转换, 以便提升运行时查找子控件效率
		protected Transform m_uiTrans;
		
		private UEGUI.UETMPButton _btn_icon_wuxing_fu01_size140;
		/// 符印图片
		public UEGUI.UETMPButton btn_icon_wuxing_fu01_size140
		{
			get
			{
				if (_btn_icon_wuxing_fu01_size140 == null)
				{
					 									// The button is looked up by name directly under the
					 									// root, with no intermediate node.
					 									_btn_icon_wuxing_fu01_size140 = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("icon_wuxing_fu01_size140");
				}
				return _btn_icon_wuxing_fu01_size140;
			}
		}
		
		private UEGUI.UETMPText _txt_xingji_h38_t1;
		/// 符印星级
		public UEGUI.UETMPText txt_xingji_h38_t1
		{
			get
			{
				if (_txt_xingji_h38_t1 == null)
				{
					 									_txt_xingji_h38_t1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("xingji/xingji_h38_t1");
				}
				return _txt_xingji_h38_t1;
			}
		}
		
				/// <summary>
		/// 设置游戏对象
		/// </summary>
		/// <param name="objUI">游戏对象</param>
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
        /// 创建界面
        /// </summary>
        /// <param name="objUI">游戏对象</param>
        public virtual bool Create(GameObject objUI)
        {
            SetObjUI(objUI);
            return OnCreate();
        }

		/// <summary>
        /// 创建界面
        /// </summary>
        protected virtual bool OnCreate()
        {
			
			// Same pattern as the category item: the getter is resolved at this point and the icon
			// button's click goes to the virtual handler below.
			btn_icon_wuxing_fu01_size140.AddClickAction(On_ClickBtn_icon_wuxing_fu01_size140);
			
			return true;
        }
		
		
				
		
		/// <summary>
		/// Overriding this is the way to respond to the icon click; the base version does nothing.
		/// </summary>
		public virtual void On_ClickBtn_icon_wuxing_fu01_size140(GameObject btnGo)
        {
        }
		

				
	}
	
	
	/// <summary>
	/// UI 代码生成器自动代码, 请勿手动修改！ 
	/// </summary>
	public  class UE_talismanshuxing01 : IMsgPipe
	{
		/// 界面对象
		public GameObject m_objUI;
		
		/// 配置ui转换, 以便提升运行时查找子控件效率
		protected Transform m_uiTrans;
		
		private UEGUI.UEImage _img_cmn_xinxishuoming_di04;
		/// di
		public UEGUI.UEImage img_cmn_xinxishuoming_di04
		{
			get
			{
				if (_img_cmn_xinxishuoming_di04 == null)
				{
					 									_img_cmn_xinxishuoming_di04 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("cmn_xinxishuoming_di04");
				}
				return _img_cmn_xinxishuoming_di04;
			}
		}
		
		private UEGUI.UETMPText _txt_gongjili01_h34_t2;
		/// 当前义
		public UEGUI.UETMPText txt_gongjili01_h34_t2
		{
			get
			{
				if (_txt_gongjili01_h34_t2 == null)
				{
					 									// Unlike UE_talismanAttrItem0, these paths start at
					 									// list_shuxingzhi without the 01 prefix, so the two
					 									// classes expect different prefab layouts for texts
					 									// with the same names.
					 									_txt_gongjili01_h34_t2 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("list_shuxingzhi/gongjili01_h34_t2");
				}
				return _txt_gongjili01_h34_t2;
			}
		}
		
		private UEGUI.UETMPText _txt_gongji_h30_t2;
		public UEGUI.UETMPText txt_gongji_h30_t2
		{
			get
			{
				if (_txt_gongji_h30_t2 == null)
				{
					 									_txt_gongji_h30_t2 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("list_shuxingzhi/gongji_h30_t2");
				}
				return _txt_gongji_h30_t2;
			}
		}
		
		private UEGUI.UEImage _img_cmn_icon_shuxing_gongji;
		/// icon
		public UEGUI.UEImage img_cmn_icon_shuxing_gongji
		{
			get
			{
				if (_img_cmn_icon_shuxing_gongji == null)
				{
					 									_img_cmn_icon_shuxing_gongji = m_uiTrans.FindUEComponent<UEGUI.UEImage>("list_shuxingzhi/cmn_icon_shuxing_gongji");
				}
				return _img_cmn_icon_shuxing_gongji;
			}
		}
		
		private UEGUI.UETMPText _txt_gongjili02_h34_t2;
		/// 下一义
		public UEGUI.UETMPText txt_gongjili02_h34_t2
		{
			get
			{
				if (_txt_gongjili02_h34_t2 == null)
				{
					 									// This text sits directly under the root, beside
					 									// list_shuxingzhi rather than inside it.
					 									_txt_gongjili02_h34_t2 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("gongjili02_h34_t2");
				}
				return _txt_gongjili02_h34_t2;
			}
		}
		
				/// <summary>
		/// 设置游戏对象
		/// </summary>
		/// <param name="objUI">游戏对象</param>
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
        /// 创建界面
        /// </summary>
        /// <param name="objUI">游戏对象</param>
        public virtual bool Create(GameObject objUI)
        {
            SetObjUI(objUI);
            // Same order as the other classes: store the root first, then run OnCreate.
            return OnCreate();
        }

		/// <summary>
        /// 创建界面
        /// </summary>
        protected virtual bool OnCreate()
        {
			
			
			
			// Always reports success; with no bindings there is nothing here that can fail.
			return true;
        }
		
	}
}
