/*
 * Binds a fixed set of UI elements under m_uiTrans to typed properties and wires four buttons to
 * click handlers that can be overridden. Each property finds its element by a hierarchy path the
 * first time it is read and keeps the result in a private backing field, so later reads skip the
 * search. OnCreate is the only method here that forces lookups early: reading the four button
 * properties there finds those buttons and attaches their handlers. The handlers are empty virtual
 * methods, so what a click does comes from a derived class that overrides them. The element
 * properties are public, so that class or other code can set texts, images and lists through them.
 */
using UnityEngine;
using UEGUI;
namespace JalreRia
{
	/// <summary>
	/// Derives from UGUIBase, using its m_uiTrans as the root for every path lookup below and
	/// extending its OnCreate.
	/// </summary>
	public class UE_ugui_guildTech : UGUIBase
	{
		#region Components

        /// <summary>
        /// Backing field for the property that follows. Null means the element has not been found
        /// yet, and the getter searches again on every read until a search gives a non-null result.
        /// Every element in this region uses the same field-plus-getter pattern.
        /// </summary>
        UEImage _img_icon_gonghuijianzhu01_size160;
        public UEImage img_icon_gonghuijianzhu01_size160
        {
            get
            {
                // Searches only while the cache is empty. The path is a plain string relative to
                // m_uiTrans, so renaming or moving that node in the hierarchy breaks the lookup
                // with no compile error.
                if (null == _img_icon_gonghuijianzhu01_size160)
                    _img_icon_gonghuijianzhu01_size160 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/icon_gonghuijianzhu01_size160");
	            return _img_icon_gonghuijianzhu01_size160;
            }
        }
        /// <summary>
        /// The leaf name tishi_h30_t2 also exists under right/tiaojian. This property reads the one
        /// under center, and txt_tishi_h30_t2_1 reads the other, so the name suffix, not the leaf,
        /// tells them apart.
        /// </summary>
        UETMPText _txt_tishi_h30_t2;
        public UETMPText txt_tishi_h30_t2
        {
            get
            {
                if (null == _txt_tishi_h30_t2)
                    _txt_tishi_h30_t2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/tishi_h30_t2");
	            return _txt_tishi_h30_t2;
            }
        }
        /// <summary>
        /// Found under safetyarea/right and given its click handler in OnCreate.
        /// </summary>
        UETMPButton _btn_BTN_shengji;
        public UETMPButton btn_BTN_shengji
        {
            get
            {
                if (null == _btn_BTN_shengji)
                    _btn_BTN_shengji = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/right/BTN_shengji");
	            return _btn_BTN_shengji;
            }
        }
        /// <summary>
        /// Parent of txt_shuzhi_h30_t2 and img_daojusize38. Hiding or moving this container affects
        /// both, because their paths pass through it.
        /// </summary>
        UEContainer _cont_xiaohaoxinxi;
        public UEContainer cont_xiaohaoxinxi
        {
            get
            {
                if (null == _cont_xiaohaoxinxi)
                    _cont_xiaohaoxinxi = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/right/xiaohaoxinxi");
	            return _cont_xiaohaoxinxi;
            }
        }
        UETMPText _txt_shuzhi_h30_t2;
        public UETMPText txt_shuzhi_h30_t2
        {
            get
            {
                if (null == _txt_shuzhi_h30_t2)
                    _txt_shuzhi_h30_t2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/xiaohaoxinxi/shuzhi_h30_t2");
	            return _txt_shuzhi_h30_t2;
            }
        }
        UEImage _img_daojusize38;
        public UEImage img_daojusize38
        {
            get
            {
                if (null == _img_daojusize38)
                    _img_daojusize38 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/xiaohaoxinxi/daojusize38");
	            return _img_daojusize38;
            }
        }
        UEImage _img_icon_title01_img;
        public UEImage img_icon_title01_img
        {
            get
            {
                if (null == _img_icon_title01_img)
                    _img_icon_title01_img = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/icon_title01_img");
	            return _img_icon_title01_img;
            }
        }
        UETMPText _txt_title_h42_t1;
        public UETMPText txt_title_h42_t1
        {
            get
            {
                if (null == _txt_title_h42_t1)
                    _txt_title_h42_t1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/title_h42_t1");
	            return _txt_title_h42_t1;
            }
        }
        UEContainer _cont_tiaojian;
        public UEContainer cont_tiaojian
        {
            get
            {
                if (null == _cont_tiaojian)
                    _cont_tiaojian = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/right/tiaojian");
	            return _cont_tiaojian;
            }
        }
        /// <summary>
        /// Same leaf as txt_tishi_h30_t2 but under safetyarea/right/tiaojian. The _1 suffix only
        /// keeps the C# names distinct and says nothing about order in the hierarchy.
        /// </summary>
        UETMPText _txt_tishi_h30_t2_1;
        public UETMPText txt_tishi_h30_t2_1
        {
            get
            {
                if (null == _txt_tishi_h30_t2_1)
                    _txt_tishi_h30_t2_1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/tiaojian/tishi_h30_t2");
	            return _txt_tishi_h30_t2_1;
            }
        }
        UETMPText _txt_shuzhi_h34_t2;
        public UETMPText txt_shuzhi_h34_t2
        {
            get
            {
                if (null == _txt_shuzhi_h34_t2)
                    _txt_shuzhi_h34_t2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/tiaojian/shuzhi_h34_t2");
	            return _txt_shuzhi_h34_t2;
            }
        }
        /// <summary>
        /// Here the leaf shuzhi_h30_t2 sits under right/gonghuixinxi, while txt_shuzhi_h30_t2 reads
        /// the one under right/xiaohaoxinxi. The gonghuixinxi node itself has no property, only its
        /// children do.
        /// </summary>
        UETMPText _txt_shuzhi_h30_t2_1;
        public UETMPText txt_shuzhi_h30_t2_1
        {
            get
            {
                if (null == _txt_shuzhi_h30_t2_1)
                    _txt_shuzhi_h30_t2_1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/gonghuixinxi/shuzhi_h30_t2");
	            return _txt_shuzhi_h30_t2_1;
            }
        }
        /// <summary>
        /// A sibling of txt_shuzhi_h30_t2_1 under gonghuixinxi; OnCreate attaches
        /// On_ClickBtn_chakan to it.
        /// </summary>
        UETMPButton _btn_chakan;
        public UETMPButton btn_chakan
        {
            get
            {
                if (null == _btn_chakan)
                    _btn_chakan = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/right/gonghuixinxi/chakan");
	            return _btn_chakan;
            }
        }
        UEContainer _cont_qifutaixinxi;
        public UEContainer cont_qifutaixinxi
        {
            get
            {
                if (null == _cont_qifutaixinxi)
                    _cont_qifutaixinxi = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/right/qifutaixinxi");
	            return _cont_qifutaixinxi;
            }
        }
        UEScrollView _scv_neirongScrollView;
        public UEScrollView scv_neirongScrollView
        {
            get
            {
                if (null == _scv_neirongScrollView)
                    _scv_neirongScrollView = m_uiTrans.FindUEComponent<UEScrollView>("safetyarea/right/qifutaixinxi/neirongScrollView");
	            return _scv_neirongScrollView;
            }
        }
        /// <summary>
        /// The content node of neirongScrollView. The properties that follow reach into two of its
        /// named children by full path rather than through this container.
        /// </summary>
        UEContainer _cont_fiquContent;
        public UEContainer cont_fiquContent
        {
            get
            {
                if (null == _cont_fiquContent)
                    _cont_fiquContent = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/right/qifutaixinxi/neirongScrollView/Viewport/fiquContent");
	            return _cont_fiquContent;
            }
        }
        /// <summary>
        /// Points by a fixed path into the child named guilddonateItem0, so it reaches only that
        /// child. If the children of fiquContent are renamed, removed or rebuilt under other names,
        /// this property and its three guilddonateItem0 siblings no longer find their targets.
        /// </summary>
        UETMPText _txt_title_h34_t1;
        public UETMPText txt_title_h34_t1
        {
            get
            {
                if (null == _txt_title_h34_t1)
                    _txt_title_h34_t1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/qifutaixinxi/neirongScrollView/Viewport/fiquContent/guilddonateItem0/title_h34_t1");
	            return _txt_title_h34_t1;
            }
        }
        UETMPText _txt_gongjili02_h48_t1;
        public UETMPText txt_gongjili02_h48_t1
        {
            get
            {
                if (null == _txt_gongjili02_h48_t1)
                    _txt_gongjili02_h48_t1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/qifutaixinxi/neirongScrollView/Viewport/fiquContent/guilddonateItem0/gongjili02_h48_t1");
	            return _txt_gongjili02_h48_t1;
            }
        }
        UEImage _img_icon_jiantouo_xiao;
        public UEImage img_icon_jiantouo_xiao
        {
            get
            {
                if (null == _img_icon_jiantouo_xiao)
                    _img_icon_jiantouo_xiao = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/qifutaixinxi/neirongScrollView/Viewport/fiquContent/guilddonateItem0/icon_jiantouo_xiao");
	            return _img_icon_jiantouo_xiao;
            }
        }
        UETMPText _txt_gongjili01_h48_t1;
        public UETMPText txt_gongjili01_h48_t1
        {
            get
            {
                if (null == _txt_gongjili01_h48_t1)
                    _txt_gongjili01_h48_t1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/qifutaixinxi/neirongScrollView/Viewport/fiquContent/guilddonateItem0/gongjili01_h48_t1");
	            return _txt_gongjili01_h48_t1;
            }
        }
        /// <summary>
        /// Repeats the four guilddonateItem0 properties for guilddonateItem1, each with a _1
        /// suffix. Any further item would need its own set of properties.
        /// </summary>
        UETMPText _txt_title_h34_t1_1;
        public UETMPText txt_title_h34_t1_1
        {
            get
            {
                if (null == _txt_title_h34_t1_1)
                    _txt_title_h34_t1_1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/qifutaixinxi/neirongScrollView/Viewport/fiquContent/guilddonateItem1/title_h34_t1");
	            return _txt_title_h34_t1_1;
            }
        }
        UETMPText _txt_gongjili02_h48_t1_1;
        public UETMPText txt_gongjili02_h48_t1_1
        {
            get
            {
                if (null == _txt_gongjili02_h48_t1_1)
                    _txt_gongjili02_h48_t1_1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/qifutaixinxi/neirongScrollView/Viewport/fiquContent/guilddonateItem1/gongjili02_h48_t1");
	            return _txt_gongjili02_h48_t1_1;
            }
        }
        UEImage _img_icon_jiantouo_xiao_1;
        public UEImage img_icon_jiantouo_xiao_1
        {
            get
            {
                if (null == _img_icon_jiantouo_xiao_1)
                    _img_icon_jiantouo_xiao_1 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/qifutaixinxi/neirongScrollView/Viewport/fiquContent/guilddonateItem1/icon_jiantouo_xiao");
	            return _img_icon_jiantouo_xiao_1;
            }
        }
        UETMPText _txt_gongjili01_h48_t1_1;
        public UETMPText txt_gongjili01_h48_t1_1
        {
            get
            {
                if (null == _txt_gongjili01_h48_t1_1)
                    _txt_gongjili01_h48_t1_1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/qifutaixinxi/neirongScrollView/Viewport/fiquContent/guilddonateItem1/gongjili01_h48_t1");
	            return _txt_gongjili01_h48_t1_1;
            }
        }
        /// <summary>
        /// Lives under qifutaixinxi/lv. The lv node itself has no property, only its children do.
        /// </summary>
        UETMPText _txt_title_h34_t3;
        public UETMPText txt_title_h34_t3
        {
            get
            {
                if (null == _txt_title_h34_t3)
                    _txt_title_h34_t3 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/qifutaixinxi/lv/title_h34_t3");
	            return _txt_title_h34_t3;
            }
        }
        /// <summary>
        /// Holds txt_lv02_h48_t3 and txt_lv01_h48_t3. txt_manji_h48_t3 sits beside this container
        /// under lv rather than inside it.
        /// </summary>
        UEContainer _cont_lv_shengji;
        public UEContainer cont_lv_shengji
        {
            get
            {
                if (null == _cont_lv_shengji)
                    _cont_lv_shengji = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/right/qifutaixinxi/lv/lv_shengji");
	            return _cont_lv_shengji;
            }
        }
        UETMPText _txt_lv02_h48_t3;
        public UETMPText txt_lv02_h48_t3
        {
            get
            {
                if (null == _txt_lv02_h48_t3)
                    _txt_lv02_h48_t3 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/qifutaixinxi/lv/lv_shengji/lv02_h48_t3");
	            return _txt_lv02_h48_t3;
            }
        }
        UETMPText _txt_lv01_h48_t3;
        public UETMPText txt_lv01_h48_t3
        {
            get
            {
                if (null == _txt_lv01_h48_t3)
                    _txt_lv01_h48_t3 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/qifutaixinxi/lv/lv_shengji/lv01_h48_t3");
	            return _txt_lv01_h48_t3;
            }
        }
        /// <summary>
        /// A direct child of lv and a sibling of cont_lv_shengji, so it can be shown or hidden
        /// without touching that container.
        /// </summary>
        UETMPText _txt_manji_h48_t3;
        public UETMPText txt_manji_h48_t3
        {
            get
            {
                if (null == _txt_manji_h48_t3)
                    _txt_manji_h48_t3 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/qifutaixinxi/lv/manji_h48_t3");
	            return _txt_manji_h48_t3;
            }
        }
        UEScrollView _scv_texunScrollView;
        public UEScrollView scv_texunScrollView
        {
            get
            {
                if (null == _scv_texunScrollView)
                    _scv_texunScrollView = m_uiTrans.FindUEComponent<UEScrollView>("safetyarea/right/texunScrollView");
	            return _scv_texunScrollView;
            }
        }
        /// <summary>
        /// The content node of texunScrollView. Unlike fiquContent, none of its children are
        /// reached by any property here.
        /// </summary>
        UEContainer _cont_texunContent;
        public UEContainer cont_texunContent
        {
            get
            {
                if (null == _cont_texunContent)
                    _cont_texunContent = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/right/texunScrollView/Viewport/texunContent");
	            return _cont_texunContent;
            }
        }
        UETMPButton _btn_back;
        public UETMPButton btn_back
        {
            get
            {
                if (null == _btn_back)
                    _btn_back = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/topleft/back");
	            return _btn_back;
            }
        }
        UETMPText _txt_title_s48_t4;
        public UETMPText txt_title_s48_t4
        {
            get
            {
                if (null == _txt_title_s48_t4)
                    _txt_title_s48_t4 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/topleft/title_s48_t4");
	            return _txt_title_s48_t4;
            }
        }
        /// <summary>
        /// Reached through left/zuoyeqian01. Its content node is cont_leftContent below, and the
        /// last four properties go deeper into that content.
        /// </summary>
        UEScrollView _scv_leftScrollView;
        public UEScrollView scv_leftScrollView
        {
            get
            {
                if (null == _scv_leftScrollView)
                    _scv_leftScrollView = m_uiTrans.FindUEComponent<UEScrollView>("safetyarea/left/zuoyeqian01/leftScrollView");
	            return _scv_leftScrollView;
            }
        }
        UEContainer _cont_leftContent;
        public UEContainer cont_leftContent
        {
            get
            {
                if (null == _cont_leftContent)
                    _cont_leftContent = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/left/zuoyeqian01/leftScrollView/Viewport/leftContent");
	            return _cont_leftContent;
            }
        }
        /// <summary>
        /// Reaches the button inside guildTechItem1 only. Other entries in leftContent get no
        /// property from this class, and OnCreate wires a handler to this one button alone.
        /// </summary>
        UETMPButton _btn_cmn_btn_left_choose02_weixuanzh;
        public UETMPButton btn_cmn_btn_left_choose02_weixuanzh
        {
            get
            {
                if (null == _btn_cmn_btn_left_choose02_weixuanzh)
                    _btn_cmn_btn_left_choose02_weixuanzh = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/left/zuoyeqian01/leftScrollView/Viewport/leftContent/guildTechItem1/fenlei/fenlei_name/cmn_btn_left_choose02_weixuanzh");
	            return _btn_cmn_btn_left_choose02_weixuanzh;
            }
        }
        UETMPText _txt_text;
        public UETMPText txt_text
        {
            get
            {
                if (null == _txt_text)
                    _txt_text = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/left/zuoyeqian01/leftScrollView/Viewport/leftContent/guildTechItem1/fenlei/fenlei_name/txt_text");
	            return _txt_text;
            }
        }
        /// <summary>
        /// A sibling of fenlei_name under fenlei, with its own txt_text child read by txt_text_1.
        /// </summary>
        UEContainer _cont_fenlei_name_highlight;
        public UEContainer cont_fenlei_name_highlight
        {
            get
            {
                if (null == _cont_fenlei_name_highlight)
                    _cont_fenlei_name_highlight = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/left/zuoyeqian01/leftScrollView/Viewport/leftContent/guildTechItem1/fenlei/fenlei_name_highlight");
	            return _cont_fenlei_name_highlight;
            }
        }
        /// <summary>
        /// Same leaf txt_text as txt_text, but under fenlei_name_highlight instead of fenlei_name,
        /// so the two texts belong to different containers.
        /// </summary>
        UETMPText _txt_text_1;
        public UETMPText txt_text_1
        {
            get
            {
                if (null == _txt_text_1)
                    _txt_text_1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/left/zuoyeqian01/leftScrollView/Viewport/leftContent/guildTechItem1/fenlei/fenlei_name_highlight/txt_text");
	            return _txt_text_1;
            }
        }
		#endregion
		/// <summary>
		/// Calls base.OnCreate first, then reads the four button properties, which runs their
		/// lookups now instead of on first use, and attaches one handler to each. It returns true
		/// whatever the base call returned. Each of these four paths must resolve under m_uiTrans
		/// by the time OnCreate runs, since AddClickAction is called on the result with no null
		/// check.
		/// </summary>
		protected override bool OnCreate()
        {
            base.OnCreate();
			// Each button is paired with the handler of matching name. Each is passed as a method
			// group from a virtual method, so the delegate binds to the most-derived override, and
			// a subclass's version is what runs on click.
			btn_BTN_shengji.AddClickAction(On_ClickBtn_BTN_shengji);
			btn_chakan.AddClickAction(On_ClickBtn_chakan);
			btn_back.AddClickAction(On_ClickBtn_back);
			btn_cmn_btn_left_choose02_weixuanzh.AddClickAction(On_ClickBtn_cmn_btn_left_choose02_weixuanzh);
			return true;
        }
		/// <summary>
		/// Does nothing at this level; a derived class overrides it to react to btn_BTN_shengji.
		/// btnGo is whatever AddClickAction passes to its callback, and this class does not read
		/// it.
		/// </summary>
		public virtual void On_ClickBtn_BTN_shengji(GameObject btnGo)
		{
		}
		/// <summary>
		/// Empty hook for btn_chakan, overridden in a derived class in the same way.
		/// </summary>
		public virtual void On_ClickBtn_chakan(GameObject btnGo)
		{
		}
		/// <summary>
		/// Empty hook for btn_back. Until a derived class overrides it, a click on btn_back has no
		/// effect here.
		/// </summary>
		public virtual void On_ClickBtn_back(GameObject btnGo)
		{
		}
		/// <summary>
		/// Empty hook for the button inside guildTechItem1, the only left-list button this class
		/// wires.
		/// </summary>
		public virtual void On_ClickBtn_cmn_btn_left_choose02_weixuanzh(GameObject btnGo)
		{
		}
	}
}
