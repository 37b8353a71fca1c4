/*
 * Gives a screen class typed, lazily resolved access to the UI elements of one hierarchy, and
 * connects its two buttons to click handlers. Each public property looks up its component once, by
 * a slash-separated path below m_uiTrans through FindUEComponent. It keeps the result in a
 * matching private field, so later reads skip the search. The paths split into center, left, right
 * and topleft areas under "safetyarea", including five right-side attribute rows that share one
 * child layout. OnCreate runs the base setup and then attaches the button handlers, which are
 * empty virtual methods that a subclass overrides to react to clicks.
 */
namespace JalreRia
{
    /// <summary>
    /// Extends UGUIBase, whose m_uiTrans is the root that every lookup path below is resolved
    /// against, and whose OnCreate is extended here. m_uiTrans must be set before any property is
    /// read, including the two button reads that OnCreate itself makes.
    /// </summary>
    public class UE_ugui_collection_mem : UGUIBase
    {
        /// <summary>
        /// Backing caches, one for each public property of the same name without the leading
        /// underscore. A null value means the property has not been read yet, or that its last
        /// lookup found nothing, in which case the next read searches again.
        /// </summary>
        private UEGUI.UERawImage _rimg_xinbsprFB_34_size78;
        private UEGUI.UEImage _img_weijiesuo_01;
        private UEGUI.UEImage _img_weijiesuo_02;
        private UEGUI.UEImage _img_weijiesuo_03;
        private UEGUI.UEImage _img_weijiesuo_04;
        /// <summary>
        /// Text caches for the center area: a name label, a description, and the texts inside the
        /// "pingfen" and "cangpindian" groups.
        /// </summary>
        private UEGUI.UETMPText _txt_huiyi_name_s50_t1;
        private UEGUI.UETMPText _txt_shuoming_h30_t2;
        private UEGUI.UETMPText _txt_pingfen_h30_t1;
        private UEGUI.UETMPText _txt_cangpindian_h34_t2;
        private UEGUI.UETMPText _txt_title_h30_t1;
        /// <summary>
        /// The left scroll view, its Content container and the one "mem_left_item" container placed
        /// under it are cached separately, even though their paths are nested.
        /// </summary>
        private UEGUI.UEScrollView _scv_leftScrollView;
        private UEGUI.UEContainer _cont_Content;
        private UEGUI.UEContainer _cont_mem_left_item;
        /// <summary>
        /// The button cached here is the one OnCreate subscribes On_ClickBtn_BTN_zhuangpei to;
        /// _txt_btn_Text is the text inside it.
        /// </summary>
        private UEGUI.UETMPButton _btn_BTN_zhuangpei;
        private UEGUI.UETMPText _txt_btn_Text;
        private UEGUI.UETMPText _txt_jihuoshuoming_h30_t2;
        /// <summary>
        /// Right-side "xinxi" container; the two texts and the scroll view that follow all sit
        /// below its path.
        /// </summary>
        private UEGUI.UEContainer _cont_xinxi;
        private UEGUI.UETMPText _txt_shuoming_h34_t1;
        private UEGUI.UETMPText _txt_shuoming_h30_t2_1;
        private UEGUI.UEScrollView _scv_rightScrollView;
        private UEGUI.UEContainer _cont_rightContent;
        /// <summary>
        /// Fields for the first attribute row, "mem_attr_item (1)". Unsuffixed names belong to row
        /// 1 and the suffixes _1 to _4 belong to rows 2 to 5. For example, _txt_pregongji_3 caches
        /// the "pregongji" text inside "mem_attr_item (4)".
        /// </summary>
        private UEGUI.UEContainer _cont_mem_attr_item1;
        private UEGUI.UEImage _img_cmn_black9_mask;
        private UEGUI.UETMPText _txt_gongjili01_h34_t2;
        private UEGUI.UETMPText _txt_gongji_h30_t2;
        private UEGUI.UEImage _img_cmn_icon_shuxing_gongji;
        private UEGUI.UETMPText _txt_pregongji;
        private UEGUI.UEImage _img_arrow;
        /// <summary>
        /// Row 2 fields: the container is numbered 2, but its child fields carry the suffix _1,
        /// following the offset-by-one rule described above.
        /// </summary>
        private UEGUI.UEContainer _cont_mem_attr_item2;
        private UEGUI.UEImage _img_cmn_black9_mask_1;
        private UEGUI.UETMPText _txt_gongjili01_h34_t2_1;
        private UEGUI.UETMPText _txt_gongji_h30_t2_1;
        private UEGUI.UEImage _img_cmn_icon_shuxing_gongji_1;
        private UEGUI.UETMPText _txt_pregongji_1;
        private UEGUI.UEImage _img_arrow_1;
        /// <summary>
        /// Row 3 fields: container numbered 3, children suffixed _2.
        /// </summary>
        private UEGUI.UEContainer _cont_mem_attr_item3;
        private UEGUI.UEImage _img_cmn_black9_mask_2;
        private UEGUI.UETMPText _txt_gongjili01_h34_t2_2;
        private UEGUI.UETMPText _txt_gongji_h30_t2_2;
        private UEGUI.UEImage _img_cmn_icon_shuxing_gongji_2;
        private UEGUI.UETMPText _txt_pregongji_2;
        private UEGUI.UEImage _img_arrow_2;
        /// <summary>
        /// Row 4 fields: container numbered 4, children suffixed _3.
        /// </summary>
        private UEGUI.UEContainer _cont_mem_attr_item4;
        private UEGUI.UEImage _img_cmn_black9_mask_3;
        private UEGUI.UETMPText _txt_gongjili01_h34_t2_3;
        private UEGUI.UETMPText _txt_gongji_h30_t2_3;
        private UEGUI.UEImage _img_cmn_icon_shuxing_gongji_3;
        private UEGUI.UETMPText _txt_pregongji_3;
        private UEGUI.UEImage _img_arrow_3;
        /// <summary>
        /// Row 5 fields: container numbered 5, children suffixed _4.
        /// </summary>
        private UEGUI.UEContainer _cont_mem_attr_item5;
        private UEGUI.UEImage _img_cmn_black9_mask_4;
        private UEGUI.UETMPText _txt_gongjili01_h34_t2_4;
        private UEGUI.UETMPText _txt_gongji_h30_t2_4;
        private UEGUI.UEImage _img_cmn_icon_shuxing_gongji_4;
        private UEGUI.UETMPText _txt_pregongji_4;
        private UEGUI.UEImage _img_arrow_4;
        /// <summary>
        /// The remaining caches cover the right-side "kong" container and its hint text, a second
        /// "shuoming_h34_t1" text under a different parent, and the topleft back button and title.
        /// </summary>
        private UEGUI.UEContainer _cont_kong;
        private UEGUI.UETMPText _txt_tishi_h28_t3;
        private UEGUI.UETMPText _txt_shuoming_h34_t1_1;
        private UEGUI.UETMPButton _btn_back;
        private UEGUI.UETMPText _txt_title_s48_t4;
        /// <summary>
        /// Raw image nested deepest in the center area, under "huiyi/huiyi_big". Like every
        /// property here, the search runs only while the cache is null, so repeated reads cost one
        /// lookup in total once the node is found.
        /// </summary>
        public UEGUI.UERawImage rimg_xinbsprFB_34_size78
        {
            get
            {
                // Null means not yet found. A lookup that returns null leaves the cache empty, so
                // a missing node is searched for again on every read instead of being remembered
                // as absent.
                if (_rimg_xinbsprFB_34_size78 == null)
                {
                    // Path segments are node names separated by "/", relative to m_uiTrans.
                    // Renaming or moving any node on the path makes this lookup fail.
                    _rimg_xinbsprFB_34_size78 = m_uiTrans.FindUEComponent<UEGUI.UERawImage>("safetyarea/center/huiyi/huiyi_big/xinbsprFB_34_size78");
                }
                return _rimg_xinbsprFB_34_size78;
            }
        }
        /// <summary>
        /// First of four sibling images, weijiesuo_01 to weijiesuo_04, under
        /// "safetyarea/center/huiyi". Each has its own property and cache, so reading one does not
        /// resolve the others.
        /// </summary>
        public UEGUI.UEImage img_weijiesuo_01
        {
            get
            {
                if (_img_weijiesuo_01 == null)
                {
                    _img_weijiesuo_01 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/huiyi/weijiesuo_01");
                }
                return _img_weijiesuo_01;
            }
        }
        /// <summary>
        /// Second sibling image; the path differs from img_weijiesuo_01 only in its last two
        /// digits.
        /// </summary>
        public UEGUI.UEImage img_weijiesuo_02
        {
            get
            {
                if (_img_weijiesuo_02 == null)
                {
                    _img_weijiesuo_02 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/huiyi/weijiesuo_02");
                }
                return _img_weijiesuo_02;
            }
        }
        /// <summary>
        /// Third sibling image under "safetyarea/center/huiyi".
        /// </summary>
        public UEGUI.UEImage img_weijiesuo_03
        {
            get
            {
                if (_img_weijiesuo_03 == null)
                {
                    _img_weijiesuo_03 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/huiyi/weijiesuo_03");
                }
                return _img_weijiesuo_03;
            }
        }
        /// <summary>
        /// Fourth and last sibling image under "safetyarea/center/huiyi".
        /// </summary>
        public UEGUI.UEImage img_weijiesuo_04
        {
            get
            {
                if (_img_weijiesuo_04 == null)
                {
                    _img_weijiesuo_04 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/huiyi/weijiesuo_04");
                }
                return _img_weijiesuo_04;
            }
        }
        /// <summary>
        /// Text placed directly under "safetyarea/center", not inside the "huiyi" group that holds
        /// the images above.
        /// </summary>
        public UEGUI.UETMPText txt_huiyi_name_s50_t1
        {
            get
            {
                if (_txt_huiyi_name_s50_t1 == null)
                {
                    _txt_huiyi_name_s50_t1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/huiyi_name_s50_t1");
                }
                return _txt_huiyi_name_s50_t1;
            }
        }
        /// <summary>
        /// Center-area description text. The right area has a node with the same leaf name
        /// "shuoming_h30_t2" under "xinxi/xingjixiaoguo". That node is exposed as
        /// txt_shuoming_h30_t2_1, so the property suffix, not the node name, tells the two apart.
        /// </summary>
        public UEGUI.UETMPText txt_shuoming_h30_t2
        {
            get
            {
                if (_txt_shuoming_h30_t2 == null)
                {
                    _txt_shuoming_h30_t2 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/shuoming_h30_t2");
                }
                return _txt_shuoming_h30_t2;
            }
        }
        /// <summary>
        /// Text inside the "pingfen" group; the group node itself has no property of its own.
        /// </summary>
        public UEGUI.UETMPText txt_pingfen_h30_t1
        {
            get
            {
                if (_txt_pingfen_h30_t1 == null)
                {
                    _txt_pingfen_h30_t1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/pingfen/pingfen_h30_t1");
                }
                return _txt_pingfen_h30_t1;
            }
        }
        /// <summary>
        /// Text inside the "cangpindian" group, the same group that holds txt_title_h30_t1.
        /// </summary>
        public UEGUI.UETMPText txt_cangpindian_h34_t2
        {
            get
            {
                if (_txt_cangpindian_h34_t2 == null)
                {
                    _txt_cangpindian_h34_t2 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/cangpindian/cangpindian_h34_t2");
                }
                return _txt_cangpindian_h34_t2;
            }
        }
        /// <summary>
        /// Second text in the "cangpindian" group. The topleft title, txt_title_s48_t4, is a
        /// different node.
        /// </summary>
        public UEGUI.UETMPText txt_title_h30_t1
        {
            get
            {
                if (_txt_title_h30_t1 == null)
                {
                    _txt_title_h30_t1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/cangpindian/title_h30_t1");
                }
                return _txt_title_h30_t1;
            }
        }
        /// <summary>
        /// Left-area scroll view. Its content is reached through the "Viewport/Content" path used
        /// by the next two properties.
        /// </summary>
        public UEGUI.UEScrollView scv_leftScrollView
        {
            get
            {
                if (_scv_leftScrollView == null)
                {
                    _scv_leftScrollView = m_uiTrans.FindUEComponent<UEGUI.UEScrollView>("safetyarea/left/leftScrollView");
                }
                return _scv_leftScrollView;
            }
        }
        /// <summary>
        /// Content container of the left scroll view, found by the full path rather than through
        /// scv_leftScrollView. Reading this property does not populate the scroll view cache.
        /// </summary>
        public UEGUI.UEContainer cont_Content
        {
            get
            {
                if (_cont_Content == null)
                {
                    _cont_Content = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/left/leftScrollView/Viewport/Content");
                }
                return _cont_Content;
            }
        }
        /// <summary>
        /// Resolves the single "mem_left_item" node found at this path under Content. Any other
        /// items placed beside it are not exposed by this class.
        /// </summary>
        public UEGUI.UEContainer cont_mem_left_item
        {
            get
            {
                if (_cont_mem_left_item == null)
                {
                    _cont_mem_left_item = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/left/leftScrollView/Viewport/Content/mem_left_item");
                }
                return _cont_mem_left_item;
            }
        }
        /// <summary>
        /// Right-area button. OnCreate reads this property to attach On_ClickBtn_BTN_zhuangpei, so
        /// this path has to resolve when the screen is created.
        /// </summary>
        public UEGUI.UETMPButton btn_BTN_zhuangpei
        {
            get
            {
                if (_btn_BTN_zhuangpei == null)
                {
                    _btn_BTN_zhuangpei = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/right/BTN_zhuangpei");
                }
                return _btn_BTN_zhuangpei;
            }
        }
        /// <summary>
        /// Text inside the button above; its path is the button path extended by "/btn_Text".
        /// </summary>
        public UEGUI.UETMPText txt_btn_Text
        {
            get
            {
                if (_txt_btn_Text == null)
                {
                    _txt_btn_Text = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/right/BTN_zhuangpei/btn_Text");
                }
                return _txt_btn_Text;
            }
        }
        /// <summary>
        /// Right-area text placed directly under "safetyarea/right", outside the "xinxi" container.
        /// </summary>
        public UEGUI.UETMPText txt_jihuoshuoming_h30_t2
        {
            get
            {
                if (_txt_jihuoshuoming_h30_t2 == null)
                {
                    _txt_jihuoshuoming_h30_t2 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/right/jihuoshuoming_h30_t2");
                }
                return _txt_jihuoshuoming_h30_t2;
            }
        }
        /// <summary>
        /// Container that parents the "xingjixiaoguo" texts, the right scroll view and all five
        /// attribute rows. Every later path with "right/xinxi" in it lies under this node.
        /// </summary>
        public UEGUI.UEContainer cont_xinxi
        {
            get
            {
                if (_cont_xinxi == null)
                {
                    _cont_xinxi = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/right/xinxi");
                }
                return _cont_xinxi;
            }
        }
        /// <summary>
        /// Title text under "xinxi/xingjixiaoguo/list_title_shuxing". txt_shuoming_h34_t1_1 further
        /// down finds a node of the same name under "right/list_title_shuxing" instead.
        /// </summary>
        public UEGUI.UETMPText txt_shuoming_h34_t1
        {
            get
            {
                if (_txt_shuoming_h34_t1 == null)
                {
                    _txt_shuoming_h34_t1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/right/xinxi/xingjixiaoguo/list_title_shuxing/shuoming_h34_t1");
                }
                return _txt_shuoming_h34_t1;
            }
        }
        /// <summary>
        /// Right-area counterpart of txt_shuoming_h30_t2; the suffix _1 separates it from the
        /// center-area node of the same leaf name.
        /// </summary>
        public UEGUI.UETMPText txt_shuoming_h30_t2_1
        {
            get
            {
                if (_txt_shuoming_h30_t2_1 == null)
                {
                    _txt_shuoming_h30_t2_1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/right/xinxi/xingjixiaoguo/shuoming_h30_t2");
                }
                return _txt_shuoming_h30_t2_1;
            }
        }
        /// <summary>
        /// Right-area scroll view inside "xinxi"; its content container and the five attribute rows
        /// are found by their full paths.
        /// </summary>
        public UEGUI.UEScrollView scv_rightScrollView
        {
            get
            {
                if (_scv_rightScrollView == null)
                {
                    _scv_rightScrollView = m_uiTrans.FindUEComponent<UEGUI.UEScrollView>("safetyarea/right/xinxi/rightScrollView");
                }
                return _scv_rightScrollView;
            }
        }
        /// <summary>
        /// Content container that directly holds the five "mem_attr_item" rows.
        /// </summary>
        public UEGUI.UEContainer cont_rightContent
        {
            get
            {
                if (_cont_rightContent == null)
                {
                    _cont_rightContent = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/right/xinxi/rightScrollView/Viewport/rightContent");
                }
                return _cont_rightContent;
            }
        }
        /// <summary>
        /// Attribute row 1. The node name contains a space and "(1)", and the lookup string must
        /// match it character for character.
        /// </summary>
        public UEGUI.UEContainer cont_mem_attr_item1
        {
            get
            {
                if (_cont_mem_attr_item1 == null)
                {
                    _cont_mem_attr_item1 = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/right/xinxi/rightScrollView/Viewport/rightContent/mem_attr_item (1)");
                }
                return _cont_mem_attr_item1;
            }
        }
        /// <summary>
        /// Mask image of row 1, one level below the row under "shuxing", beside the
        /// "list_shuxingzhi" group that holds the row's texts and icons.
        /// </summary>
        public UEGUI.UEImage img_cmn_black9_mask
        {
            get
            {
                if (_img_cmn_black9_mask == null)
                {
                    _img_cmn_black9_mask = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/right/xinxi/rightScrollView/Viewport/rightContent/mem_attr_item (1)/shuxing/cmn_black9_mask");
                }
                return _img_cmn_black9_mask;
            }
        }
        /// <summary>
        /// First text in row 1's "list_shuxingzhi" group. Rows 2 to 5 expose the same leaf as
        /// txt_gongjili01_h34_t2_1 to _4.
        /// </summary>
        public UEGUI.UETMPText txt_gongjili01_h34_t2
        {
            get
            {
                if (_txt_gongjili01_h34_t2 == null)
                {
                    _txt_gongjili01_h34_t2 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/right/xinxi/rightScrollView/Viewport/rightContent/mem_attr_item (1)/shuxing/list_shuxingzhi/gongjili01_h34_t2");
                }
                return _txt_gongjili01_h34_t2;
            }
        }
        /// <summary>
        /// Second text in row 1's "list_shuxingzhi" group.
        /// </summary>
        public UEGUI.UETMPText txt_gongji_h30_t2
        {
            get
            {
                if (_txt_gongji_h30_t2 == null)
                {
                    _txt_gongji_h30_t2 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/right/xinxi/rightScrollView/Viewport/rightContent/mem_attr_item (1)/shuxing/list_shuxingzhi/gongji_h30_t2");
                }
                return _txt_gongji_h30_t2;
            }
        }
        /// <summary>
        /// Icon image in row 1. The same leaf name repeats in every row, so only the "(n)" segment
        /// of the path selects the row.
        /// </summary>
        public UEGUI.UEImage img_cmn_icon_shuxing_gongji
        {
            get
            {
                if (_img_cmn_icon_shuxing_gongji == null)
                {
                    _img_cmn_icon_shuxing_gongji = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/right/xinxi/rightScrollView/Viewport/rightContent/mem_attr_item (1)/shuxing/list_shuxingzhi/cmn_icon_shuxing_gongji");
                }
                return _img_cmn_icon_shuxing_gongji;
            }
        }
        /// <summary>
        /// "pregongji" text of row 1; the arrow image is its sibling in the same group.
        /// </summary>
        public UEGUI.UETMPText txt_pregongji
        {
            get
            {
                if (_txt_pregongji == null)
                {
                    _txt_pregongji = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/right/xinxi/rightScrollView/Viewport/rightContent/mem_attr_item (1)/shuxing/list_shuxingzhi/pregongji");
                }
                return _txt_pregongji;
            }
        }
        /// <summary>
        /// Arrow image of row 1, the last of the six row-1 properties.
        /// </summary>
        public UEGUI.UEImage img_arrow
        {
            get
            {
                if (_img_arrow == null)
                {
                    _img_arrow = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/right/xinxi/rightScrollView/Viewport/rightContent/mem_attr_item (1)/shuxing/list_shuxingzhi/arrow");
                }
                return _img_arrow;
            }
        }
        /// <summary>
        /// Attribute row 2. Its child paths repeat row 1's with "(2)" in place of "(1)", and its
        /// child properties carry the suffix _1.
        /// </summary>
        public UEGUI.UEContainer cont_mem_attr_item2
        {
            get
            {
                if (_cont_mem_attr_item2 == null)
                {
                    _cont_mem_attr_item2 = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/right/xinxi/rightScrollView/Viewport/rightContent/mem_attr_item (2)");
                }
                return _cont_mem_attr_item2;
            }
        }
        /// <summary>
        /// Row 2 mask image, cached in _img_cmn_black9_mask_1.
        /// </summary>
        public UEGUI.UEImage img_cmn_black9_mask_1
        {
            get
            {
                if (_img_cmn_black9_mask_1 == null)
                {
                    _img_cmn_black9_mask_1 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/right/xinxi/rightScrollView/Viewport/rightContent/mem_attr_item (2)/shuxing/cmn_black9_mask");
                }
                return _img_cmn_black9_mask_1;
            }
        }
        /// <summary>
        /// Row 2 counterpart of txt_gongjili01_h34_t2.
        /// </summary>
        public UEGUI.UETMPText txt_gongjili01_h34_t2_1
        {
            get
            {
                if (_txt_gongjili01_h34_t2_1 == null)
                {
                    _txt_gongjili01_h34_t2_1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/right/xinxi/rightScrollView/Viewport/rightContent/mem_attr_item (2)/shuxing/list_shuxingzhi/gongjili01_h34_t2");
                }
                return _txt_gongjili01_h34_t2_1;
            }
        }
        /// <summary>
        /// Row 2 counterpart of txt_gongji_h30_t2.
        /// </summary>
        public UEGUI.UETMPText txt_gongji_h30_t2_1
        {
            get
            {
                if (_txt_gongji_h30_t2_1 == null)
                {
                    _txt_gongji_h30_t2_1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/right/xinxi/rightScrollView/Viewport/rightContent/mem_attr_item (2)/shuxing/list_shuxingzhi/gongji_h30_t2");
                }
                return _txt_gongji_h30_t2_1;
            }
        }
        /// <summary>
        /// Row 2 icon image; same leaf name as in row 1, under "(2)".
        /// </summary>
        public UEGUI.UEImage img_cmn_icon_shuxing_gongji_1
        {
            get
            {
                if (_img_cmn_icon_shuxing_gongji_1 == null)
                {
                    _img_cmn_icon_shuxing_gongji_1 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/right/xinxi/rightScrollView/Viewport/rightContent/mem_attr_item (2)/shuxing/list_shuxingzhi/cmn_icon_shuxing_gongji");
                }
                return _img_cmn_icon_shuxing_gongji_1;
            }
        }
        /// <summary>
        /// Row 2 "pregongji" text.
        /// </summary>
        public UEGUI.UETMPText txt_pregongji_1
        {
            get
            {
                if (_txt_pregongji_1 == null)
                {
                    _txt_pregongji_1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/right/xinxi/rightScrollView/Viewport/rightContent/mem_attr_item (2)/shuxing/list_shuxingzhi/pregongji");
                }
                return _txt_pregongji_1;
            }
        }
        /// <summary>
        /// Row 2 arrow image.
        /// </summary>
        public UEGUI.UEImage img_arrow_1
        {
            get
            {
                if (_img_arrow_1 == null)
                {
                    _img_arrow_1 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/right/xinxi/rightScrollView/Viewport/rightContent/mem_attr_item (2)/shuxing/list_shuxingzhi/arrow");
                }
                return _img_arrow_1;
            }
        }
        /// <summary>
        /// Attribute row 3, "(3)" in the path. Its child properties carry the suffix _2.
        /// </summary>
        public UEGUI.UEContainer cont_mem_attr_item3
        {
            get
            {
                if (_cont_mem_attr_item3 == null)
                {
                    _cont_mem_attr_item3 = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/right/xinxi/rightScrollView/Viewport/rightContent/mem_attr_item (3)");
                }
                return _cont_mem_attr_item3;
            }
        }
        /// <summary>
        /// Row 3 mask image.
        /// </summary>
        public UEGUI.UEImage img_cmn_black9_mask_2
        {
            get
            {
                if (_img_cmn_black9_mask_2 == null)
                {
                    _img_cmn_black9_mask_2 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/right/xinxi/rightScrollView/Viewport/rightContent/mem_attr_item (3)/shuxing/cmn_black9_mask");
                }
                return _img_cmn_black9_mask_2;
            }
        }
        /// <summary>
        /// Row 3 counterpart of txt_gongjili01_h34_t2.
        /// </summary>
        public UEGUI.UETMPText txt_gongjili01_h34_t2_2
        {
            get
            {
                if (_txt_gongjili01_h34_t2_2 == null)
                {
                    _txt_gongjili01_h34_t2_2 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/right/xinxi/rightScrollView/Viewport/rightContent/mem_attr_item (3)/shuxing/list_shuxingzhi/gongjili01_h34_t2");
                }
                return _txt_gongjili01_h34_t2_2;
            }
        }
        /// <summary>
        /// Row 3 counterpart of txt_gongji_h30_t2.
        /// </summary>
        public UEGUI.UETMPText txt_gongji_h30_t2_2
        {
            get
            {
                if (_txt_gongji_h30_t2_2 == null)
                {
                    _txt_gongji_h30_t2_2 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/right/xinxi/rightScrollView/Viewport/rightContent/mem_attr_item (3)/shuxing/list_shuxingzhi/gongji_h30_t2");
                }
                return _txt_gongji_h30_t2_2;
            }
        }
        /// <summary>
        /// Row 3 icon image.
        /// </summary>
        public UEGUI.UEImage img_cmn_icon_shuxing_gongji_2
        {
            get
            {
                if (_img_cmn_icon_shuxing_gongji_2 == null)
                {
                    _img_cmn_icon_shuxing_gongji_2 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/right/xinxi/rightScrollView/Viewport/rightContent/mem_attr_item (3)/shuxing/list_shuxingzhi/cmn_icon_shuxing_gongji");
                }
                return _img_cmn_icon_shuxing_gongji_2;
            }
        }
        /// <summary>
        /// Row 3 "pregongji" text.
        /// </summary>
        public UEGUI.UETMPText txt_pregongji_2
        {
            get
            {
                if (_txt_pregongji_2 == null)
                {
                    _txt_pregongji_2 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/right/xinxi/rightScrollView/Viewport/rightContent/mem_attr_item (3)/shuxing/list_shuxingzhi/pregongji");
                }
                return _txt_pregongji_2;
            }
        }
        /// <summary>
        /// Row 3 arrow image.
        /// </summary>
        public UEGUI.UEImage img_arrow_2
        {
            get
            {
                if (_img_arrow_2 == null)
                {
                    _img_arrow_2 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/right/xinxi/rightScrollView/Viewport/rightContent/mem_attr_item (3)/shuxing/list_shuxingzhi/arrow");
                }
                return _img_arrow_2;
            }
        }
        /// <summary>
        /// Attribute row 4, "(4)" in the path. Its child properties carry the suffix _3.
        /// </summary>
        public UEGUI.UEContainer cont_mem_attr_item4
        {
            get
            {
                if (_cont_mem_attr_item4 == null)
                {
                    _cont_mem_attr_item4 = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/right/xinxi/rightScrollView/Viewport/rightContent/mem_attr_item (4)");
                }
                return _cont_mem_attr_item4;
            }
        }
        /// <summary>
        /// Row 4 mask image.
        /// </summary>
        public UEGUI.UEImage img_cmn_black9_mask_3
        {
            get
            {
                if (_img_cmn_black9_mask_3 == null)
                {
                    _img_cmn_black9_mask_3 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/right/xinxi/rightScrollView/Viewport/rightContent/mem_attr_item (4)/shuxing/cmn_black9_mask");
                }
                return _img_cmn_black9_mask_3;
            }
        }
        /// <summary>
        /// Row 4 counterpart of txt_gongjili01_h34_t2.
        /// </summary>
        public UEGUI.UETMPText txt_gongjili01_h34_t2_3
        {
            get
            {
                if (_txt_gongjili01_h34_t2_3 == null)
                {
                    _txt_gongjili01_h34_t2_3 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/right/xinxi/rightScrollView/Viewport/rightContent/mem_attr_item (4)/shuxing/list_shuxingzhi/gongjili01_h34_t2");
                }
                return _txt_gongjili01_h34_t2_3;
            }
        }
        /// <summary>
        /// Row 4 counterpart of txt_gongji_h30_t2.
        /// </summary>
        public UEGUI.UETMPText txt_gongji_h30_t2_3
        {
            get
            {
                if (_txt_gongji_h30_t2_3 == null)
                {
                    _txt_gongji_h30_t2_3 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/right/xinxi/rightScrollView/Viewport/rightContent/mem_attr_item (4)/shuxing/list_shuxingzhi/gongji_h30_t2");
                }
                return _txt_gongji_h30_t2_3;
            }
        }
        /// <summary>
        /// Row 4 icon image.
        /// </summary>
        public UEGUI.UEImage img_cmn_icon_shuxing_gongji_3
        {
            get
            {
                if (_img_cmn_icon_shuxing_gongji_3 == null)
                {
                    _img_cmn_icon_shuxing_gongji_3 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/right/xinxi/rightScrollView/Viewport/rightContent/mem_attr_item (4)/shuxing/list_shuxingzhi/cmn_icon_shuxing_gongji");
                }
                return _img_cmn_icon_shuxing_gongji_3;
            }
        }
        /// <summary>
        /// Row 4 "pregongji" text, the example used for the suffix rule at the field list.
        /// </summary>
        public UEGUI.UETMPText txt_pregongji_3
        {
            get
            {
                if (_txt_pregongji_3 == null)
                {
                    _txt_pregongji_3 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/right/xinxi/rightScrollView/Viewport/rightContent/mem_attr_item (4)/shuxing/list_shuxingzhi/pregongji");
                }
                return _txt_pregongji_3;
            }
        }
        /// <summary>
        /// Row 4 arrow image.
        /// </summary>
        public UEGUI.UEImage img_arrow_3
        {
            get
            {
                if (_img_arrow_3 == null)
                {
                    _img_arrow_3 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/right/xinxi/rightScrollView/Viewport/rightContent/mem_attr_item (4)/shuxing/list_shuxingzhi/arrow");
                }
                return _img_arrow_3;
            }
        }
        /// <summary>
        /// Attribute row 5, "(5)" in the path and the last row exposed. Its child properties carry
        /// the suffix _4.
        /// </summary>
        public UEGUI.UEContainer cont_mem_attr_item5
        {
            get
            {
                if (_cont_mem_attr_item5 == null)
                {
                    _cont_mem_attr_item5 = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/right/xinxi/rightScrollView/Viewport/rightContent/mem_attr_item (5)");
                }
                return _cont_mem_attr_item5;
            }
        }
        /// <summary>
        /// Row 5 mask image.
        /// </summary>
        public UEGUI.UEImage img_cmn_black9_mask_4
        {
            get
            {
                if (_img_cmn_black9_mask_4 == null)
                {
                    _img_cmn_black9_mask_4 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/right/xinxi/rightScrollView/Viewport/rightContent/mem_attr_item (5)/shuxing/cmn_black9_mask");
                }
                return _img_cmn_black9_mask_4;
            }
        }
        /// <summary>
        /// Row 5 counterpart of txt_gongjili01_h34_t2.
        /// </summary>
        public UEGUI.UETMPText txt_gongjili01_h34_t2_4
        {
            get
            {
                if (_txt_gongjili01_h34_t2_4 == null)
                {
                    _txt_gongjili01_h34_t2_4 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/right/xinxi/rightScrollView/Viewport/rightContent/mem_attr_item (5)/shuxing/list_shuxingzhi/gongjili01_h34_t2");
                }
                return _txt_gongjili01_h34_t2_4;
            }
        }
        /// <summary>
        /// Row 5 counterpart of txt_gongji_h30_t2.
        /// </summary>
        public UEGUI.UETMPText txt_gongji_h30_t2_4
        {
            get
            {
                if (_txt_gongji_h30_t2_4 == null)
                {
                    _txt_gongji_h30_t2_4 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/right/xinxi/rightScrollView/Viewport/rightContent/mem_attr_item (5)/shuxing/list_shuxingzhi/gongji_h30_t2");
                }
                return _txt_gongji_h30_t2_4;
            }
        }
        /// <summary>
        /// Row 5 icon image.
        /// </summary>
        public UEGUI.UEImage img_cmn_icon_shuxing_gongji_4
        {
            get
            {
                if (_img_cmn_icon_shuxing_gongji_4 == null)
                {
                    _img_cmn_icon_shuxing_gongji_4 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/right/xinxi/rightScrollView/Viewport/rightContent/mem_attr_item (5)/shuxing/list_shuxingzhi/cmn_icon_shuxing_gongji");
                }
                return _img_cmn_icon_shuxing_gongji_4;
            }
        }
        /// <summary>
        /// Row 5 "pregongji" text.
        /// </summary>
        public UEGUI.UETMPText txt_pregongji_4
        {
            get
            {
                if (_txt_pregongji_4 == null)
                {
                    _txt_pregongji_4 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/right/xinxi/rightScrollView/Viewport/rightContent/mem_attr_item (5)/shuxing/list_shuxingzhi/pregongji");
                }
                return _txt_pregongji_4;
            }
        }
        /// <summary>
        /// Row 5 arrow image, the last attribute-row property.
        /// </summary>
        public UEGUI.UEImage img_arrow_4
        {
            get
            {
                if (_img_arrow_4 == null)
                {
                    _img_arrow_4 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/right/xinxi/rightScrollView/Viewport/rightContent/mem_attr_item (5)/shuxing/list_shuxingzhi/arrow");
                }
                return _img_arrow_4;
            }
        }
        /// <summary>
        /// Right-area "kong" container, a sibling of "xinxi" under "safetyarea/right", with one
        /// text child exposed below.
        /// </summary>
        public UEGUI.UEContainer cont_kong
        {
            get
            {
                if (_cont_kong == null)
                {
                    _cont_kong = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/right/kong");
                }
                return _cont_kong;
            }
        }
        /// <summary>
        /// Hint text inside the "kong" container.
        /// </summary>
        public UEGUI.UETMPText txt_tishi_h28_t3
        {
            get
            {
                if (_txt_tishi_h28_t3 == null)
                {
                    _txt_tishi_h28_t3 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/right/kong/tishi_h28_t3");
                }
                return _txt_tishi_h28_t3;
            }
        }
        /// <summary>
        /// Title text under "right/list_title_shuxing", directly in the right area. The unsuffixed
        /// txt_shuoming_h34_t1 resolves the same leaf name one level deeper, under
        /// "xinxi/xingjixiaoguo".
        /// </summary>
        public UEGUI.UETMPText txt_shuoming_h34_t1_1
        {
            get
            {
                if (_txt_shuoming_h34_t1_1 == null)
                {
                    _txt_shuoming_h34_t1_1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/right/list_title_shuxing/shuoming_h34_t1");
                }
                return _txt_shuoming_h34_t1_1;
            }
        }
        /// <summary>
        /// Topleft button. OnCreate reads it to attach On_ClickBtn_back, so like the other button
        /// it must resolve at creation.
        /// </summary>
        public UEGUI.UETMPButton btn_back
        {
            get
            {
                if (_btn_back == null)
                {
                    _btn_back = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/topleft/back");
                }
                return _btn_back;
            }
        }
        /// <summary>
        /// Topleft title text, distinct from the center-area txt_title_h30_t1.
        /// </summary>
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
        /// <summary>
        /// Creation hook. Reading the two button properties here triggers their first lookups, so
        /// both paths are searched as soon as the screen is created rather than on first use. The
        /// cast to UEGUI.UEElement reaches AddClickAction on each button.
        /// </summary>
        protected override bool OnCreate()
        {
            // Base setup runs first, before the buttons are read and their handlers attached.
            base.OnCreate();
            ((UEGUI.UEElement)btn_BTN_zhuangpei).AddClickAction(On_ClickBtn_BTN_zhuangpei);
            ((UEGUI.UEElement)btn_back).AddClickAction(On_ClickBtn_back);
            // Success is reported once both click actions are attached.
            return true;
        }
        /// <summary>
        /// Click handler for btn_BTN_zhuangpei; it receives the clicked button's GameObject and
        /// does nothing unless a subclass overrides it.
        /// </summary>
        public virtual void On_ClickBtn_BTN_zhuangpei(UnityEngine.GameObject btnGo) { }
        /// <summary>
        /// Click handler for btn_back; empty here, so a click has no effect until a subclass
        /// supplies an override.
        /// </summary>
        public virtual void On_ClickBtn_back(UnityEngine.GameObject btnGo) { }
    }
}
