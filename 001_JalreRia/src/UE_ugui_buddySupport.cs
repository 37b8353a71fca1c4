/*
 * Gives a panel script typed, lazily cached access to UI components found by hierarchy path under
 * m_uiTrans, and hooks every button to an overridable click handler. Each property searches the
 * hierarchy on its first read and stores the result in its backing field. The central area repeats
 * one slot layout four times. It holds an invite button, a name button, a name text and a quality
 * image, each under supportjiaosexinxi02 to 05. OnCreate runs base setup, then resolves all twelve
 * buttons and registers the empty virtual handlers for a subclass to fill in.
 */
using System.Reflection;
using UnityEngine;
using UEGUI;
using UnityEngine.Events;
namespace JalreRia
{
    /// <summary>
    /// Every lookup is relative to the inherited m_uiTrans, so it must already point at the panel
    /// root when the first property is read. OnCreate reads twelve button properties right after
    /// base.OnCreate returns.
    /// </summary>
    public class UE_ugui_buddySupport : UGUIBase
    {
        #region Binder
        /// <summary>
        /// Stays null until btn_back is first read. Every property below uses the same pattern: a
        /// successful lookup is cached so later reads skip the hierarchy search.
        /// </summary>
        private UEGUI.UETMPButton _btn_back;
        public UEGUI.UETMPButton btn_back
        {
            get
            {
                // The test is on the cached field, so a lookup that yields null is not remembered
                // and the search runs again on every later read.
                if (_btn_back == null)
                {
                    // The path is matched against node names at run time. If a node is renamed or
                    // moved, this string stops matching, and nothing flags it at compile time.
                    _btn_back = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/topleft/back");
                }
                return _btn_back;
            }
        }
        private UEGUI.UETMPText _txt_title_s48_t4;
        public UEGUI.UETMPText txt_title_s48_t4
        {
            get
            {
                if (_txt_title_s48_t4 == null)
                {
                    _txt_title_s48_t4 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/topleft/title_s48_t4");
                }
                return _txt_title_s48_t4;
            }
        }
        private UEGUI.UETMPButton _btn_xinxi;
        public UEGUI.UETMPButton btn_xinxi
        {
            get
            {
                if (_btn_xinxi == null)
                {
                    _btn_xinxi = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/topleft/xinxi");
                }
                return _btn_xinxi;
            }
        }
        /// <summary>
        /// Parent of the four supportjiaosexinxi slot folders. The slot lookups below use full
        /// paths from m_uiTrans and do not go through this container.
        /// </summary>
        private UEGUI.UEContainer _cont_main;
        public UEGUI.UEContainer cont_main
        {
            get
            {
                if (_cont_main == null)
                {
                    _cont_main = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/center/main");
                }
                return _cont_main;
            }
        }
        /// <summary>
        /// Starts the four repeated slot groups. For btn_yaoqing, btn_namedi, txt_name_h30_t2 and
        /// img_cmn_RoleQuality_S_57x57, no suffix means folder 02, and suffix n means folder
        /// 0(n+2). For example, btn_yaoqing_3 resolves under supportjiaosexinxi05.
        /// </summary>
        private UEGUI.UETMPButton _btn_yaoqing;
        public UEGUI.UETMPButton btn_yaoqing
        {
            get
            {
                if (_btn_yaoqing == null)
                {
                    _btn_yaoqing = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/center/main/supportjiaosexinxi02/yaoqing");
                }
                return _btn_yaoqing;
            }
        }
        /// <summary>
        /// The xinxi containers count differently from the buttons: suffix k means folder 0(k+1).
        /// So cont_xinxi_1 sits beside btn_yaoqing in folder 02, and cont_xinxi_4 sits in folder
        /// 05.
        /// </summary>
        private UEGUI.UEContainer _cont_xinxi_1;
        public UEGUI.UEContainer cont_xinxi_1
        {
            get
            {
                if (_cont_xinxi_1 == null)
                {
                    _cont_xinxi_1 = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/center/main/supportjiaosexinxi02/xinxi");
                }
                return _cont_xinxi_1;
            }
        }
        /// <summary>
        /// The name button is a child of the slot's xinxi container. Its path therefore depends on
        /// both the slot folder and the xinxi node keeping its name.
        /// </summary>
        private UEGUI.UETMPButton _btn_namedi;
        public UEGUI.UETMPButton btn_namedi
        {
            get
            {
                if (_btn_namedi == null)
                {
                    _btn_namedi = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/center/main/supportjiaosexinxi02/xinxi/namedi");
                }
                return _btn_namedi;
            }
        }
        /// <summary>
        /// Same relative tail in every slot. Only the supportjiaosexinxi folder tells the four name
        /// texts apart.
        /// </summary>
        private UEGUI.UETMPText _txt_name_h30_t2;
        public UEGUI.UETMPText txt_name_h30_t2
        {
            get
            {
                if (_txt_name_h30_t2 == null)
                {
                    _txt_name_h30_t2 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/main/supportjiaosexinxi02/xinxi/name_h30_t2");
                }
                return _txt_name_h30_t2;
            }
        }
        /// <summary>
        /// The quality image sits one level deeper, under an extra pinzhi node. It is the only slot
        /// element whose path passes through that node.
        /// </summary>
        private UEGUI.UEImage _img_cmn_RoleQuality_S_57x57;
        public UEGUI.UEImage img_cmn_RoleQuality_S_57x57
        {
            get
            {
                if (_img_cmn_RoleQuality_S_57x57 == null)
                {
                    _img_cmn_RoleQuality_S_57x57 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/main/supportjiaosexinxi02/xinxi/pinzhi/cmn_RoleQuality_S_57x57");
                }
                return _img_cmn_RoleQuality_S_57x57;
            }
        }
        /// <summary>
        /// Slot 03 group: the same four relative paths as slot 02, with the _1 suffix added to each
        /// member name.
        /// </summary>
        private UEGUI.UETMPButton _btn_yaoqing_1;
        public UEGUI.UETMPButton btn_yaoqing_1
        {
            get
            {
                if (_btn_yaoqing_1 == null)
                {
                    _btn_yaoqing_1 = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/center/main/supportjiaosexinxi03/yaoqing");
                }
                return _btn_yaoqing_1;
            }
        }
        private UEGUI.UEContainer _cont_xinxi_2;
        public UEGUI.UEContainer cont_xinxi_2
        {
            get
            {
                if (_cont_xinxi_2 == null)
                {
                    _cont_xinxi_2 = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/center/main/supportjiaosexinxi03/xinxi");
                }
                return _cont_xinxi_2;
            }
        }
        private UEGUI.UETMPButton _btn_namedi_1;
        public UEGUI.UETMPButton btn_namedi_1
        {
            get
            {
                if (_btn_namedi_1 == null)
                {
                    _btn_namedi_1 = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/center/main/supportjiaosexinxi03/xinxi/namedi");
                }
                return _btn_namedi_1;
            }
        }
        /// <summary>
        /// The suffix exists only to keep member names unique. The path ends in the same
        /// name_h30_t2 as the unsuffixed field.
        /// </summary>
        private UEGUI.UETMPText _txt_name_h30_t2_1;
        public UEGUI.UETMPText txt_name_h30_t2_1
        {
            get
            {
                if (_txt_name_h30_t2_1 == null)
                {
                    _txt_name_h30_t2_1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/main/supportjiaosexinxi03/xinxi/name_h30_t2");
                }
                return _txt_name_h30_t2_1;
            }
        }
        private UEGUI.UEImage _img_cmn_RoleQuality_S_57x57_1;
        public UEGUI.UEImage img_cmn_RoleQuality_S_57x57_1
        {
            get
            {
                if (_img_cmn_RoleQuality_S_57x57_1 == null)
                {
                    _img_cmn_RoleQuality_S_57x57_1 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/main/supportjiaosexinxi03/xinxi/pinzhi/cmn_RoleQuality_S_57x57");
                }
                return _img_cmn_RoleQuality_S_57x57_1;
            }
        }
        /// <summary>
        /// Slot 04 group, suffix _2. Only the folder in the path differs from the slot 02 lookups.
        /// </summary>
        private UEGUI.UETMPButton _btn_yaoqing_2;
        public UEGUI.UETMPButton btn_yaoqing_2
        {
            get
            {
                if (_btn_yaoqing_2 == null)
                {
                    _btn_yaoqing_2 = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/center/main/supportjiaosexinxi04/yaoqing");
                }
                return _btn_yaoqing_2;
            }
        }
        private UEGUI.UEContainer _cont_xinxi_3;
        public UEGUI.UEContainer cont_xinxi_3
        {
            get
            {
                if (_cont_xinxi_3 == null)
                {
                    _cont_xinxi_3 = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/center/main/supportjiaosexinxi04/xinxi");
                }
                return _cont_xinxi_3;
            }
        }
        private UEGUI.UETMPButton _btn_namedi_2;
        public UEGUI.UETMPButton btn_namedi_2
        {
            get
            {
                if (_btn_namedi_2 == null)
                {
                    _btn_namedi_2 = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/center/main/supportjiaosexinxi04/xinxi/namedi");
                }
                return _btn_namedi_2;
            }
        }
        private UEGUI.UETMPText _txt_name_h30_t2_2;
        public UEGUI.UETMPText txt_name_h30_t2_2
        {
            get
            {
                if (_txt_name_h30_t2_2 == null)
                {
                    _txt_name_h30_t2_2 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/main/supportjiaosexinxi04/xinxi/name_h30_t2");
                }
                return _txt_name_h30_t2_2;
            }
        }
        private UEGUI.UEImage _img_cmn_RoleQuality_S_57x57_2;
        public UEGUI.UEImage img_cmn_RoleQuality_S_57x57_2
        {
            get
            {
                if (_img_cmn_RoleQuality_S_57x57_2 == null)
                {
                    _img_cmn_RoleQuality_S_57x57_2 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/main/supportjiaosexinxi04/xinxi/pinzhi/cmn_RoleQuality_S_57x57");
                }
                return _img_cmn_RoleQuality_S_57x57_2;
            }
        }
        /// <summary>
        /// Slot 05 group, suffix _3, the last of the four repeated slots.
        /// </summary>
        private UEGUI.UETMPButton _btn_yaoqing_3;
        public UEGUI.UETMPButton btn_yaoqing_3
        {
            get
            {
                if (_btn_yaoqing_3 == null)
                {
                    _btn_yaoqing_3 = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/center/main/supportjiaosexinxi05/yaoqing");
                }
                return _btn_yaoqing_3;
            }
        }
        private UEGUI.UEContainer _cont_xinxi_4;
        public UEGUI.UEContainer cont_xinxi_4
        {
            get
            {
                if (_cont_xinxi_4 == null)
                {
                    _cont_xinxi_4 = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/center/main/supportjiaosexinxi05/xinxi");
                }
                return _cont_xinxi_4;
            }
        }
        private UEGUI.UETMPButton _btn_namedi_3;
        public UEGUI.UETMPButton btn_namedi_3
        {
            get
            {
                if (_btn_namedi_3 == null)
                {
                    _btn_namedi_3 = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/center/main/supportjiaosexinxi05/xinxi/namedi");
                }
                return _btn_namedi_3;
            }
        }
        private UEGUI.UETMPText _txt_name_h30_t2_3;
        public UEGUI.UETMPText txt_name_h30_t2_3
        {
            get
            {
                if (_txt_name_h30_t2_3 == null)
                {
                    _txt_name_h30_t2_3 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/main/supportjiaosexinxi05/xinxi/name_h30_t2");
                }
                return _txt_name_h30_t2_3;
            }
        }
        private UEGUI.UEImage _img_cmn_RoleQuality_S_57x57_3;
        public UEGUI.UEImage img_cmn_RoleQuality_S_57x57_3
        {
            get
            {
                if (_img_cmn_RoleQuality_S_57x57_3 == null)
                {
                    _img_cmn_RoleQuality_S_57x57_3 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/main/supportjiaosexinxi05/xinxi/pinzhi/cmn_RoleQuality_S_57x57");
                }
                return _img_cmn_RoleQuality_S_57x57_3;
            }
        }
        /// <summary>
        /// From here on, lookups move to the safetyarea/bottomleft region, starting with the two
        /// texts under xingshu.
        /// </summary>
        private UEGUI.UETMPText _txt_title_h34_t2;
        public UEGUI.UETMPText txt_title_h34_t2
        {
            get
            {
                if (_txt_title_h34_t2 == null)
                {
                    _txt_title_h34_t2 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/bottomleft/xingshu/title_h34_t2");
                }
                return _txt_title_h34_t2;
            }
        }
        private UEGUI.UETMPText _txt_xingji_h48_t2;
        public UEGUI.UETMPText txt_xingji_h48_t2
        {
            get
            {
                if (_txt_xingji_h48_t2 == null)
                {
                    _txt_xingji_h48_t2 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/bottomleft/xingshu/xingji_h48_t2");
                }
                return _txt_xingji_h48_t2;
            }
        }
        /// <summary>
        /// The a and s blocks below mirror each other. Each has a count text under its own aji or
        /// sji node, plus a scroll view and that view's Viewport content container.
        /// </summary>
        private UEGUI.UETMPText _txt_Ashuliang_h34_t1;
        public UEGUI.UETMPText txt_Ashuliang_h34_t1
        {
            get
            {
                if (_txt_Ashuliang_h34_t1 == null)
                {
                    _txt_Ashuliang_h34_t1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/bottomleft/a/aji/Ashuliang_h34_t1");
                }
                return _txt_Ashuliang_h34_t1;
            }
        }
        private UEGUI.UEScrollView _scv_AScrollView;
        public UEGUI.UEScrollView scv_AScrollView
        {
            get
            {
                if (_scv_AScrollView == null)
                {
                    _scv_AScrollView = m_uiTrans.FindUEComponent<UEGUI.UEScrollView>("safetyarea/bottomleft/a/AScrollView");
                }
                return _scv_AScrollView;
            }
        }
        private UEGUI.UEContainer _cont_AContent;
        public UEGUI.UEContainer cont_AContent
        {
            get
            {
                if (_cont_AContent == null)
                {
                    _cont_AContent = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/bottomleft/a/AScrollView/Viewport/AContent");
                }
                return _cont_AContent;
            }
        }
        /// <summary>
        /// The only row container bound inside the A list. It names the supportAttrUnit node
        /// directly under AContent.
        /// </summary>
        private UEGUI.UEContainer _cont_supportAttrUnit;
        public UEGUI.UEContainer cont_supportAttrUnit
        {
            get
            {
                if (_cont_supportAttrUnit == null)
                {
                    _cont_supportAttrUnit = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/bottomleft/a/AScrollView/Viewport/AContent/supportAttrUnit");
                }
                return _cont_supportAttrUnit;
            }
        }
        /// <summary>
        /// Start of the s block, which parallels the a block's count text, scroll view and content
        /// lookups.
        /// </summary>
        private UEGUI.UETMPText _txt_Sshuliang_h34_t1;
        public UEGUI.UETMPText txt_Sshuliang_h34_t1
        {
            get
            {
                if (_txt_Sshuliang_h34_t1 == null)
                {
                    _txt_Sshuliang_h34_t1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/bottomleft/s/sji/Sshuliang_h34_t1");
                }
                return _txt_Sshuliang_h34_t1;
            }
        }
        private UEGUI.UEScrollView _scv_SScrollView;
        public UEGUI.UEScrollView scv_SScrollView
        {
            get
            {
                if (_scv_SScrollView == null)
                {
                    _scv_SScrollView = m_uiTrans.FindUEComponent<UEGUI.UEScrollView>("safetyarea/bottomleft/s/SScrollView");
                }
                return _scv_SScrollView;
            }
        }
        private UEGUI.UEContainer _cont_SContent;
        public UEGUI.UEContainer cont_SContent
        {
            get
            {
                if (_cont_SContent == null)
                {
                    _cont_SContent = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/bottomleft/s/SScrollView/Viewport/SContent");
                }
                return _cont_SContent;
            }
        }
        /// <summary>
        /// This text and txt_gongji_h30_t2 come from the S list's supportAttrUnit/list_shuxingzhi
        /// node. They belong to the S content, not to the A-list row held by cont_supportAttrUnit.
        /// </summary>
        private UEGUI.UETMPText _txt_gongjili01_h34_t2;
        public UEGUI.UETMPText txt_gongjili01_h34_t2
        {
            get
            {
                if (_txt_gongjili01_h34_t2 == null)
                {
                    _txt_gongjili01_h34_t2 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/bottomleft/s/SScrollView/Viewport/SContent/supportAttrUnit/list_shuxingzhi/gongjili01_h34_t2");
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
                    _txt_gongji_h30_t2 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/bottomleft/s/SScrollView/Viewport/SContent/supportAttrUnit/list_shuxingzhi/gongji_h30_t2");
                }
                return _txt_gongji_h30_t2;
            }
        }
        /// <summary>
        /// The two safetyarea/bottomright buttons are the last bindings. OnCreate registers both,
        /// after the slot buttons.
        /// </summary>
        private UEGUI.UETMPButton _btn_xiaoguo;
        public UEGUI.UETMPButton btn_xiaoguo
        {
            get
            {
                if (_btn_xiaoguo == null)
                {
                    _btn_xiaoguo = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/bottomright/xiaoguo");
                }
                return _btn_xiaoguo;
            }
        }
        private UEGUI.UETMPButton _btn_yijianshangzhen;
        public UEGUI.UETMPButton btn_yijianshangzhen
        {
            get
            {
                if (_btn_yijianshangzhen == null)
                {
                    _btn_yijianshangzhen = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/bottomright/yijianshangzhen");
                }
                return _btn_yijianshangzhen;
            }
        }
        #endregion
        /// <summary>
        /// base.OnCreate runs first and its return value is ignored; this method always returns
        /// true. Each AddClickAction reads its property, which forces the lookup, so all twelve
        /// buttons are resolved here in declaration order. The text, image, container and
        /// scroll-view properties stay unresolved until first read.
        /// </summary>
        protected override bool OnCreate()
        {
            base.OnCreate();
            btn_back.AddClickAction(On_ClickBtn_back);
            btn_xinxi.AddClickAction(On_ClickBtn_xinxi);
            btn_yaoqing.AddClickAction(On_ClickBtn_yaoqing);
            btn_namedi.AddClickAction(On_ClickBtn_namedi);
            btn_yaoqing_1.AddClickAction(On_ClickBtn_yaoqing_1);
            btn_namedi_1.AddClickAction(On_ClickBtn_namedi_1);
            btn_yaoqing_2.AddClickAction(On_ClickBtn_yaoqing_2);
            btn_namedi_2.AddClickAction(On_ClickBtn_namedi_2);
            btn_yaoqing_3.AddClickAction(On_ClickBtn_yaoqing_3);
            btn_namedi_3.AddClickAction(On_ClickBtn_namedi_3);
            btn_xiaoguo.AddClickAction(On_ClickBtn_xiaoguo);
            btn_yijianshangzhen.AddClickAction(On_ClickBtn_yijianshangzhen);
            return true;
        }

        /// <summary>
        /// The handlers do nothing by themselves. OnCreate passes them as delegates to virtual
        /// methods, so a subclass override is what runs, even though registration happens in this
        /// class.
        /// </summary>
        public virtual void On_ClickBtn_back(GameObject btnGo)
        {
        }
        public virtual void On_ClickBtn_xinxi(GameObject btnGo)
        {
        }
        /// <summary>
        /// The four invite handlers are numbered like the buttons: On_ClickBtn_yaoqing_n belongs to
        /// btn_yaoqing_n, which lives in folder 0(n+2).
        /// </summary>
        public virtual void On_ClickBtn_yaoqing(GameObject btnGo)
        {
        }
        /// <summary>
        /// The name-button handlers follow the same numbering, with one per slot for folders 02 to
        /// 05.
        /// </summary>
        public virtual void On_ClickBtn_namedi(GameObject btnGo)
        {
        }
        public virtual void On_ClickBtn_yaoqing_1(GameObject btnGo)
        {
        }
        public virtual void On_ClickBtn_namedi_1(GameObject btnGo)
        {
        }
        public virtual void On_ClickBtn_yaoqing_2(GameObject btnGo)
        {
        }
        public virtual void On_ClickBtn_namedi_2(GameObject btnGo)
        {
        }
        public virtual void On_ClickBtn_yaoqing_3(GameObject btnGo)
        {
        }
        public virtual void On_ClickBtn_namedi_3(GameObject btnGo)
        {
        }
        /// <summary>
        /// Handler for the bottom-right xiaoguo button. Like the others, it is empty unless
        /// overridden.
        /// </summary>
        public virtual void On_ClickBtn_xiaoguo(GameObject btnGo)
        {
        }
        /// <summary>
        /// Handler for the bottom-right yijianshangzhen button, which is the last one registered in
        /// OnCreate.
        /// </summary>
        public virtual void On_ClickBtn_yijianshangzhen(GameObject btnGo)
        {
        }
    }
}
