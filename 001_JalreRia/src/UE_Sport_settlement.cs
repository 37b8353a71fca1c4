/*
 * Binds a result view made of a mask button over the safe area and a center panel. The panel holds
 * two parallel info groups, xinxi/01 and xinxi/02, a jifen count text and a touxiang head
 * container. Each property resolves its component by a fixed path relative to m_uiTrans on first
 * read and caches it. Where a node name in the 01 group repeats one in the 02 group, the 01 member
 * carries a _1 suffix. OnCreate attaches the mask button to an empty virtual handler for
 * subclasses to fill.
 */
using GameData;
namespace JalreRia
{
    public class UE_Sport_settlement : UGUIBase
    {
        /// <summary>
        /// The mask sits directly under safetyarea, outside center, so hiding cont_center leaves
        /// the mask in place.
        /// </summary>
        private UEGUI.UETMPButton _btn_cmn_black9_mask;
        public UEGUI.UETMPButton btn_cmn_black9_mask
        {
            get
            {
                if (_btn_cmn_black9_mask == null)
                {
                    _btn_cmn_black9_mask = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPButton>(m_uiTrans, "safetyarea/cmn_black9_mask");
                }
                return _btn_cmn_black9_mask;
            }
        }
        /// <summary>
        /// Parent of every node bound below. The child properties still search from m_uiTrans with
        /// full paths, not from this container, so moving center breaks all of them at once.
        /// </summary>
        private UEGUI.UEContainer _cont_center;
        public UEGUI.UEContainer cont_center
        {
            get
            {
                if (_cont_center == null)
                {
                    _cont_center = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEContainer>(m_uiTrans, "safetyarea/center");
                }
                return _cont_center;
            }
        }
        private UEGUI.UETMPText _txt_shuzhi_h60_t1;
        public UEGUI.UETMPText txt_shuzhi_h60_t1
        {
            get
            {
                if (_txt_shuzhi_h60_t1 == null)
                {
                    _txt_shuzhi_h60_t1 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "safetyarea/center/xinxi/02/shuzhi_h60_t1");
                }
                return _txt_shuzhi_h60_t1;
            }
        }
        /// <summary>
        /// The up and down icons are sibling nodes in the 02 group. Nothing here shows or hides
        /// either one; the direction on screen depends on what the caller does with them.
        /// </summary>
        private UEGUI.UEImage _img_cmn_icon_up01_size150;
        public UEGUI.UEImage img_cmn_icon_up01_size150
        {
            get
            {
                if (_img_cmn_icon_up01_size150 == null)
                {
                    _img_cmn_icon_up01_size150 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/center/xinxi/02/cmn_icon_up01_size150");
                }
                return _img_cmn_icon_up01_size150;
            }
        }
        private UEGUI.UEImage _img_cmn_icon_down01_size150;
        public UEGUI.UEImage img_cmn_icon_down01_size150
        {
            get
            {
                if (_img_cmn_icon_down01_size150 == null)
                {
                    _img_cmn_icon_down01_size150 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/center/xinxi/02/cmn_icon_down01_size150");
                }
                return _img_cmn_icon_down01_size150;
            }
        }
        /// <summary>
        /// This rank text is a UEText, not a UETMPText like the number text beside it, so writing
        /// to it goes through a different component type.
        /// </summary>
        private UEGUI.UEText _txt_paiming_bai_num3;
        public UEGUI.UEText txt_paiming_bai_num3
        {
            get
            {
                if (_txt_paiming_bai_num3 == null)
                {
                    _txt_paiming_bai_num3 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEText>(m_uiTrans, "safetyarea/center/xinxi/02/paiming_bai_num3");
                }
                return _txt_paiming_bai_num3;
            }
        }
        /// <summary>
        /// First member of the 01 group. Its node name repeats the 02 group's, and only the group
        /// segment of the path separates them.
        /// </summary>
        private UEGUI.UETMPText _txt_shuzhi_h60_t1_1;
        public UEGUI.UETMPText txt_shuzhi_h60_t1_1
        {
            get
            {
                if (_txt_shuzhi_h60_t1_1 == null)
                {
                    _txt_shuzhi_h60_t1_1 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "safetyarea/center/xinxi/01/shuzhi_h60_t1");
                }
                return _txt_shuzhi_h60_t1_1;
            }
        }
        private UEGUI.UEImage _img_cmn_icon_up01_size150_1;
        public UEGUI.UEImage img_cmn_icon_up01_size150_1
        {
            get
            {
                if (_img_cmn_icon_up01_size150_1 == null)
                {
                    _img_cmn_icon_up01_size150_1 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/center/xinxi/01/cmn_icon_up01_size150");
                }
                return _img_cmn_icon_up01_size150_1;
            }
        }
        private UEGUI.UEImage _img_cmn_icon_down01_size150_1;
        public UEGUI.UEImage img_cmn_icon_down01_size150_1
        {
            get
            {
                if (_img_cmn_icon_down01_size150_1 == null)
                {
                    _img_cmn_icon_down01_size150_1 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/center/xinxi/01/cmn_icon_down01_size150");
                }
                return _img_cmn_icon_down01_size150_1;
            }
        }
        /// <summary>
        /// Only the 01 group has this node, so the two groups are not symmetric, and code that
        /// treats them alike must handle this extra image.
        /// </summary>
        private UEGUI.UEImage _img_weishangbang_h60_t2;
        public UEGUI.UEImage img_weishangbang_h60_t2
        {
            get
            {
                if (_img_weishangbang_h60_t2 == null)
                {
                    _img_weishangbang_h60_t2 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/center/xinxi/01/weishangbang_h60_t2");
                }
                return _img_weishangbang_h60_t2;
            }
        }
        /// <summary>
        /// Its node name differs from the 02 group's rank text, yet it is the same UEText type.
        /// </summary>
        private UEGUI.UEText _txt_paiming_bai_num1_size200;
        public UEGUI.UEText txt_paiming_bai_num1_size200
        {
            get
            {
                if (_txt_paiming_bai_num1_size200 == null)
                {
                    _txt_paiming_bai_num1_size200 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEText>(m_uiTrans, "safetyarea/center/xinxi/01/paiming_bai_num1_size200");
                }
                return _txt_paiming_bai_num1_size200;
            }
        }
        private UEGUI.UETMPText _txt_shuliang_h84_t4;
        public UEGUI.UETMPText txt_shuliang_h84_t4
        {
            get
            {
                if (_txt_shuliang_h84_t4 == null)
                {
                    _txt_shuliang_h84_t4 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "safetyarea/center/jifen/shuliang_h84_t4");
                }
                return _txt_shuliang_h84_t4;
            }
        }
        private UEGUI.UEContainer _cont_ugui_common_playerHead;
        public UEGUI.UEContainer cont_ugui_common_playerHead
        {
            get
            {
                if (_cont_ugui_common_playerHead == null)
                {
                    // The single head container in this view, nested under center/touxiang.
                    _cont_ugui_common_playerHead = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEContainer>(m_uiTrans, "safetyarea/center/touxiang/ugui_common_playerHead");
                }
                return _cont_ugui_common_playerHead;
            }
        }

        protected override bool OnCreate()
        {
            base.OnCreate();
            // Reading the property here performs the mask lookup. Clicks are routed through the
            // virtual handler, which is empty in this class, so tapping the mask has no effect
            // unless a subclass overrides it.
            btn_cmn_black9_mask.AddClickAction(On_ClickBtn_cmn_black9_mask);
            return true;
        }

        /// <summary>
        /// 空白关闭
        /// </summary>
        virtual public void On_ClickBtn_cmn_black9_mask(UnityEngine.GameObject btnGo){}

    }
}
