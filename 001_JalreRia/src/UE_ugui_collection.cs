/*
 * Gives typed, cached access to the widgets of one screen: three background images, a scrollable
 * left list of three tab entries, a back button with title, a bottom panel of five attribute rows,
 * a level block with a slider, a consume area and a bottom-left block. Each public property looks
 * up its widget by a path under m_uiTrans on first read, then keeps the result in a private field.
 * OnCreate runs the base setup, then binds nine widgets to virtual handlers. The handlers are
 * empty here, so a subclass overriding them gives the screen its behaviour. m_uiTrans must already
 * point at the screen root before any property or OnCreate runs.
 */
using UnityEngine;
using UnityEngine.Events;
using UEGUI;

namespace JalreRia
{
    /// <summary>
    /// Derives from UGUIBase for m_uiTrans and the OnCreate hook. Holds no logic of its own beyond
    /// lookup, caching and event wiring.
    /// </summary>
    public class UE_ugui_collection : UGUIBase
    {
        /// <summary>
        /// Each private field backs the public property of the same name without the leading
        /// underscore. It stays null until that property is first read. Reading it directly before
        /// then skips the lookup.
        /// </summary>
        private UERawImage _rimg_collection_buddy_bg;
        private UERawImage _rimg_collection_ties_bg;
        private UERawImage _rimg_collection_relic_bg;
        /// <summary>
        /// The scroll view and its content container hold the three tab entries (buddy, ties,
        /// relic), which sit in the same order in the field list below.
        /// </summary>
        private UEScrollView _scv_leftScrollView;
        private UEContainer _cont_leftContent;
        private UEContainer _cont_collection_buddy;
        private UEContainer _cont_buddy_fenlei_name;
        /// <summary>
        /// Each tab entry has its own button. It is looked up only through the entry's normal name
        /// container, not the highlight container.
        /// </summary>
        private UETMPButton _btn_collection_buddy_btn;
        private UETMPText _txt_text;
        /// <summary>
        /// The highlight container is a sibling of the normal name container. It has its own text,
        /// so the entry has two text fields to keep in step.
        /// </summary>
        private UEContainer _cont_buddy_fenlei_name_highlight;
        private UETMPText _txt_text_1;
        /// <summary>
        /// The three tab-level hongdian containers get suffixes by tab order: no suffix for buddy,
        /// _1 for ties, _2 for relic. The _3 and _4 fields belong to the bottom panels.
        /// </summary>
        private UEContainer _cont_hongdian;
        private UEContainer _cont_collection_ties;
        private UEContainer _cont_ties_fenlei_name;
        private UETMPButton _btn_collection_ties_btn;
        private UETMPText _txt_text_2;
        private UEContainer _cont_ties_fenlei_name_highlight;
        private UETMPText _txt_text_3;
        private UEContainer _cont_hongdian_1;
        private UEContainer _cont_collection_relic;
        private UEContainer _cont_relic_fenlei_name;
        private UETMPButton _btn_collection_relic_btn;
        private UETMPText _txt_text_4;
        private UEContainer _cont_relic_fenlei_name_highlight;
        private UETMPText _txt_text_5;
        private UEContainer _cont_hongdian_2;
        /// <summary>
        /// The back button and title text sit under safetyarea/topleft, apart from the left list
        /// and bottom panels.
        /// </summary>
        private UETMPButton _btn_back;
        private UETMPText _txt_title_s48_t4;
        /// <summary>
        /// The fields from here to _btn_BTN_zhuangpei all sit under safetyarea/bottom/bottom_buddy:
        /// five attribute rows, a level block and a button block.
        /// </summary>
        private UEContainer _cont_bottom_buddy;
        private UEContainer _cont_buddy_shuxing;
        /// <summary>
        /// The five attribute rows share one field pattern: two texts, a third text and an icon.
        /// Suffixes count up by row. No suffix means shuxing02, _1 means shuxing03, and so on up to
        /// _4 for shuxing06.
        /// </summary>
        private UETMPText _txt_attrgongjili01_h34_t2;
        private UETMPText _txt_gongjili01_h34_t2;
        private UETMPText _txt_gongji_h30_t2;
        private UEImage _img_cmn_icon_shuxing_gongji;
        private UETMPText _txt_attrgongjili01_h34_t2_1;
        private UETMPText _txt_gongjili01_h34_t2_1;
        private UETMPText _txt_gongji_h30_t2_1;
        private UEImage _img_cmn_icon_shuxing_gongji_1;
        private UETMPText _txt_attrgongjili01_h34_t2_2;
        private UETMPText _txt_gongjili01_h34_t2_2;
        private UETMPText _txt_gongji_h30_t2_2;
        private UEImage _img_cmn_icon_shuxing_gongji_2;
        private UETMPText _txt_attrgongjili01_h34_t2_3;
        private UETMPText _txt_gongjili01_h34_t2_3;
        private UETMPText _txt_gongji_h30_t2_3;
        private UEImage _img_cmn_icon_shuxing_gongji_3;
        private UETMPText _txt_attrgongjili01_h34_t2_4;
        private UETMPText _txt_gongjili01_h34_t2_4;
        private UETMPText _txt_gongji_h30_t2_4;
        private UEImage _img_cmn_icon_shuxing_gongji_4;
        /// <summary>
        /// These three texts and the slider all sit in the dengji node of the bottom panel.
        /// </summary>
        private UETMPText _txt_dengji_h40_t2;
        private UETMPText _txt_title_h90_t2;
        private UETMPText _txt_dengjizhi_h50_t2;
        private UESlider _slider_jingyan_Slider01_size80;
        private UETMPButton _btn_BTN_zhuangpei;
        private UEContainer _cont_hongdian_3;
        /// <summary>
        /// The consume container holds two sub-containers, each with one number text and one image.
        /// </summary>
        private UEContainer _cont_consume;
        private UEContainer _cont_xiaohaoxinxi02;
        private UETMPText _txt_left_shuzhi_h30_t2;
        private UEImage _img_left;
        private UEContainer _cont_xiaohaoxinxi01;
        private UETMPText _txt_right_shuzhi_h30_t2;
        private UEImage _img_right;
        /// <summary>
        /// The bottom-left block is a separate panel from bottom_buddy. It holds a button with its
        /// own hongdian, an image, two texts and two more buttons.
        /// </summary>
        private UEContainer _cont_bottomleft_buddy;
        private UETMPButton _btn_shoucangdian;
        private UEContainer _cont_hongdian_4;
        private UEImage _img_8;
        private UETMPText _txt_name_h34;
        private UETMPText _txt_shuliang_h28;
        private UETMPButton _btn_bottomchakan;
        private UETMPButton _btn_qianwan;
        /// <summary>
        /// Lazy accessor: the first read runs the path lookup and stores the result, and later
        /// reads return the stored reference. Every property below follows the same pattern with
        /// only the type and path changing.
        /// </summary>
        public UERawImage rimg_collection_buddy_bg
        {
            get
            {
                // The test is on the cached field itself. If a lookup gives back null, nothing is
                // stored and the next read runs the lookup again, so a missing node costs a fresh
                // search on every access.
                if(_rimg_collection_buddy_bg == null)
                {
                    // The path is relative to m_uiTrans. Renaming or moving the node in the prefab
                    // breaks the lookup without any compile error, because the path is a plain
                    // string.
                    _rimg_collection_buddy_bg = m_uiTrans.FindUEComponent<UERawImage>("safetyarea/collection_buddy_bg");
                }
                return _rimg_collection_buddy_bg;
            }
        }

        /// <summary>
        /// Shares the safetyarea parent with the buddy and relic backgrounds. The three are
        /// siblings, so each needs its own field and lookup.
        /// </summary>
        public UERawImage rimg_collection_ties_bg
        {
            get
            {
                if(_rimg_collection_ties_bg == null)
                {
                    _rimg_collection_ties_bg = m_uiTrans.FindUEComponent<UERawImage>("safetyarea/collection_ties_bg");
                }
                return _rimg_collection_ties_bg;
            }
        }

        /// <summary>
        /// The third of the three sibling backgrounds under safetyarea. Its path differs from the
        /// other two only in the last segment.
        /// </summary>
        public UERawImage rimg_collection_relic_bg
        {
            get
            {
                if(_rimg_collection_relic_bg == null)
                {
                    _rimg_collection_relic_bg = m_uiTrans.FindUEComponent<UERawImage>("safetyarea/collection_relic_bg");
                }
                return _rimg_collection_relic_bg;
            }
        }

        /// <summary>
        /// The path passes through left/zuoyeqian01. Moving the scroll view out of that node means
        /// updating this string and every path of the tab widgets below it.
        /// </summary>
        public UEScrollView scv_leftScrollView
        {
            get
            {
                if(_scv_leftScrollView == null)
                {
                    _scv_leftScrollView = m_uiTrans.FindUEComponent<UEScrollView>("safetyarea/left/zuoyeqian01/leftScrollView");
                }
                return _scv_leftScrollView;
            }
        }

        /// <summary>
        /// Follows the usual Viewport/Content layout of a scroll view. All three tab entries are
        /// children of this content node, so their paths extend this one.
        /// </summary>
        public UEContainer cont_leftContent
        {
            get
            {
                if(_cont_leftContent == null)
                {
                    _cont_leftContent = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/left/zuoyeqian01/leftScrollView/Viewport/leftContent");
                }
                return _cont_leftContent;
            }
        }

        /// <summary>
        /// Root container of the first tab entry. The buddy button, both texts and the first
        /// hongdian are found by extending this path.
        /// </summary>
        public UEContainer cont_collection_buddy
        {
            get
            {
                if(_cont_collection_buddy == null)
                {
                    _cont_collection_buddy = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/left/zuoyeqian01/leftScrollView/Viewport/leftContent/collection_buddy");
                }
                return _cont_collection_buddy;
            }
        }

        /// <summary>
        /// The normal name container sits under an intermediate fenlei node. The highlight
        /// container is its sibling under the same fenlei node.
        /// </summary>
        public UEContainer cont_buddy_fenlei_name
        {
            get
            {
                if(_cont_buddy_fenlei_name == null)
                {
                    _cont_buddy_fenlei_name = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/left/zuoyeqian01/leftScrollView/Viewport/leftContent/collection_buddy/fenlei/buddy_fenlei_name");
                }
                return _cont_buddy_fenlei_name;
            }
        }

        /// <summary>
        /// The button is a child of the normal name container, so its path is four segments below
        /// the content node.
        /// </summary>
        public UETMPButton btn_collection_buddy_btn
        {
            get
            {
                if(_btn_collection_buddy_btn == null)
                {
                    _btn_collection_buddy_btn = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/left/zuoyeqian01/leftScrollView/Viewport/leftContent/collection_buddy/fenlei/buddy_fenlei_name/collection_buddy_btn");
                }
                return _btn_collection_buddy_btn;
            }
        }

        /// <summary>
        /// The leaf node is named txt_text. The same leaf name appears under all six name and
        /// highlight containers, so only the parent segment tells them apart. For example, txt_text
        /// resolves under buddy_fenlei_name and txt_text_1 under buddy_fenlei_name_highlight.
        /// </summary>
        public UETMPText txt_text
        {
            get
            {
                if(_txt_text == null)
                {
                    _txt_text = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/left/zuoyeqian01/leftScrollView/Viewport/leftContent/collection_buddy/fenlei/buddy_fenlei_name/txt_text");
                }
                return _txt_text;
            }
        }

        /// <summary>
        /// Highlight counterpart of cont_buddy_fenlei_name. A subclass switching tab state has this
        /// container and the normal one to handle.
        /// </summary>
        public UEContainer cont_buddy_fenlei_name_highlight
        {
            get
            {
                if(_cont_buddy_fenlei_name_highlight == null)
                {
                    _cont_buddy_fenlei_name_highlight = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/left/zuoyeqian01/leftScrollView/Viewport/leftContent/collection_buddy/fenlei/buddy_fenlei_name_highlight");
                }
                return _cont_buddy_fenlei_name_highlight;
            }
        }

        /// <summary>
        /// Same leaf name as txt_text, but reached through the highlight container. Mixing up the
        /// two paths would make one text reference both.
        /// </summary>
        public UETMPText txt_text_1
        {
            get
            {
                if(_txt_text_1 == null)
                {
                    _txt_text_1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/left/zuoyeqian01/leftScrollView/Viewport/leftContent/collection_buddy/fenlei/buddy_fenlei_name_highlight/txt_text");
                }
                return _txt_text_1;
            }
        }

        /// <summary>
        /// Found directly under collection_buddy, not under fenlei. This makes it a sibling of the
        /// name containers rather than their child.
        /// </summary>
        public UEContainer cont_hongdian
        {
            get
            {
                if(_cont_hongdian == null)
                {
                    _cont_hongdian = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/left/zuoyeqian01/leftScrollView/Viewport/leftContent/collection_buddy/hongdian");
                }
                return _cont_hongdian;
            }
        }

        /// <summary>
        /// Root of the second tab entry. Its children repeat the buddy layout with ties in place of
        /// buddy in each name.
        /// </summary>
        public UEContainer cont_collection_ties
        {
            get
            {
                if(_cont_collection_ties == null)
                {
                    _cont_collection_ties = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/left/zuoyeqian01/leftScrollView/Viewport/leftContent/collection_ties");
                }
                return _cont_collection_ties;
            }
        }

        public UEContainer cont_ties_fenlei_name
        {
            get
            {
                if(_cont_ties_fenlei_name == null)
                {
                    _cont_ties_fenlei_name = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/left/zuoyeqian01/leftScrollView/Viewport/leftContent/collection_ties/fenlei/ties_fenlei_name");
                }
                return _cont_ties_fenlei_name;
            }
        }

        /// <summary>
        /// Hooked to On_ClickBtn_collection_ties_btn in OnCreate. Its path mirrors the buddy button
        /// with the ties segment names.
        /// </summary>
        public UETMPButton btn_collection_ties_btn
        {
            get
            {
                if(_btn_collection_ties_btn == null)
                {
                    _btn_collection_ties_btn = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/left/zuoyeqian01/leftScrollView/Viewport/leftContent/collection_ties/fenlei/ties_fenlei_name/collection_ties_btn");
                }
                return _btn_collection_ties_btn;
            }
        }

        /// <summary>
        /// Suffix _2 continues the txt_text numbering across tabs. Suffixes _2 and _3 belong to
        /// ties, the normal name first and the highlight second.
        /// </summary>
        public UETMPText txt_text_2
        {
            get
            {
                if(_txt_text_2 == null)
                {
                    _txt_text_2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/left/zuoyeqian01/leftScrollView/Viewport/leftContent/collection_ties/fenlei/ties_fenlei_name/txt_text");
                }
                return _txt_text_2;
            }
        }

        public UEContainer cont_ties_fenlei_name_highlight
        {
            get
            {
                if(_cont_ties_fenlei_name_highlight == null)
                {
                    _cont_ties_fenlei_name_highlight = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/left/zuoyeqian01/leftScrollView/Viewport/leftContent/collection_ties/fenlei/ties_fenlei_name_highlight");
                }
                return _cont_ties_fenlei_name_highlight;
            }
        }

        /// <summary>
        /// Highlight text of the ties entry. The leaf node is again named txt_text.
        /// </summary>
        public UETMPText txt_text_3
        {
            get
            {
                if(_txt_text_3 == null)
                {
                    _txt_text_3 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/left/zuoyeqian01/leftScrollView/Viewport/leftContent/collection_ties/fenlei/ties_fenlei_name_highlight/txt_text");
                }
                return _txt_text_3;
            }
        }

        /// <summary>
        /// Suffix _1 here follows tab order, not the _n numbering used by the txt_text fields, so
        /// the suffixes of the two families do not line up.
        /// </summary>
        public UEContainer cont_hongdian_1
        {
            get
            {
                if(_cont_hongdian_1 == null)
                {
                    _cont_hongdian_1 = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/left/zuoyeqian01/leftScrollView/Viewport/leftContent/collection_ties/hongdian");
                }
                return _cont_hongdian_1;
            }
        }

        /// <summary>
        /// Root of the third tab entry, with the same child layout as the buddy and ties entries.
        /// </summary>
        public UEContainer cont_collection_relic
        {
            get
            {
                if(_cont_collection_relic == null)
                {
                    _cont_collection_relic = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/left/zuoyeqian01/leftScrollView/Viewport/leftContent/collection_relic");
                }
                return _cont_collection_relic;
            }
        }

        public UEContainer cont_relic_fenlei_name
        {
            get
            {
                if(_cont_relic_fenlei_name == null)
                {
                    _cont_relic_fenlei_name = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/left/zuoyeqian01/leftScrollView/Viewport/leftContent/collection_relic/fenlei/relic_fenlei_name");
                }
                return _cont_relic_fenlei_name;
            }
        }

        /// <summary>
        /// Hooked to On_ClickBtn_collection_relic_btn in OnCreate. It is the last of the three tab
        /// buttons.
        /// </summary>
        public UETMPButton btn_collection_relic_btn
        {
            get
            {
                if(_btn_collection_relic_btn == null)
                {
                    _btn_collection_relic_btn = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/left/zuoyeqian01/leftScrollView/Viewport/leftContent/collection_relic/fenlei/relic_fenlei_name/collection_relic_btn");
                }
                return _btn_collection_relic_btn;
            }
        }

        /// <summary>
        /// Suffixes _4 and _5 finish the txt_text series: relic normal name, then relic highlight.
        /// </summary>
        public UETMPText txt_text_4
        {
            get
            {
                if(_txt_text_4 == null)
                {
                    _txt_text_4 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/left/zuoyeqian01/leftScrollView/Viewport/leftContent/collection_relic/fenlei/relic_fenlei_name/txt_text");
                }
                return _txt_text_4;
            }
        }

        public UEContainer cont_relic_fenlei_name_highlight
        {
            get
            {
                if(_cont_relic_fenlei_name_highlight == null)
                {
                    _cont_relic_fenlei_name_highlight = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/left/zuoyeqian01/leftScrollView/Viewport/leftContent/collection_relic/fenlei/relic_fenlei_name_highlight");
                }
                return _cont_relic_fenlei_name_highlight;
            }
        }

        /// <summary>
        /// The last text found under the leftContent node. The next lookups move on to the top-left
        /// and bottom areas.
        /// </summary>
        public UETMPText txt_text_5
        {
            get
            {
                if(_txt_text_5 == null)
                {
                    _txt_text_5 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/left/zuoyeqian01/leftScrollView/Viewport/leftContent/collection_relic/fenlei/relic_fenlei_name_highlight/txt_text");
                }
                return _txt_text_5;
            }
        }

        /// <summary>
        /// Hongdian of the relic entry. It is the last of the three hongdian containers found
        /// directly under a tab root.
        /// </summary>
        public UEContainer cont_hongdian_2
        {
            get
            {
                if(_cont_hongdian_2 == null)
                {
                    _cont_hongdian_2 = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/left/zuoyeqian01/leftScrollView/Viewport/leftContent/collection_relic/hongdian");
                }
                return _cont_hongdian_2;
            }
        }

        /// <summary>
        /// Hooked to On_ClickBtn_back in OnCreate. The handler is empty here, so pressing back does
        /// nothing until a subclass overrides it.
        /// </summary>
        public UETMPButton btn_back
        {
            get
            {
                if(_btn_back == null)
                {
                    _btn_back = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/topleft/back");
                }
                return _btn_back;
            }
        }

        /// <summary>
        /// A title text in the top-left area. Nothing in this class writes to it.
        /// </summary>
        public UETMPText txt_title_s48_t4
        {
            get
            {
                if(_txt_title_s48_t4 == null)
                {
                    _txt_title_s48_t4 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/topleft/title_s48_t4");
                }
                return _txt_title_s48_t4;
            }
        }

        /// <summary>
        /// Parent of the attribute rows, level block, zhuangpei button and consume area. All their
        /// paths begin with this one.
        /// </summary>
        public UEContainer cont_bottom_buddy
        {
            get
            {
                if(_cont_bottom_buddy == null)
                {
                    _cont_bottom_buddy = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/bottom/bottom_buddy");
                }
                return _cont_bottom_buddy;
            }
        }

        /// <summary>
        /// Contains nodes shuxing02 to shuxing06. There is no shuxing01 lookup in this class.
        /// </summary>
        public UEContainer cont_buddy_shuxing
        {
            get
            {
                if(_cont_buddy_shuxing == null)
                {
                    _cont_buddy_shuxing = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/bottom/bottom_buddy/buddy_shuxing");
                }
                return _cont_buddy_shuxing;
            }
        }

        /// <summary>
        /// First attribute row. Its attr text sits directly in shuxing02, while the other two texts
        /// and the icon sit one level deeper in list_shuxingzhi.
        /// </summary>
        public UETMPText txt_attrgongjili01_h34_t2
        {
            get
            {
                if(_txt_attrgongjili01_h34_t2 == null)
                {
                    _txt_attrgongjili01_h34_t2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/bottom/bottom_buddy/buddy_shuxing/shuxing02/attrgongjili01_h34_t2");
                }
                return _txt_attrgongjili01_h34_t2;
            }
        }

        /// <summary>
        /// The value text of row shuxing02 is one of two texts under list_shuxingzhi. The other,
        /// txt_gongji_h30_t2, sits next to it.
        /// </summary>
        public UETMPText txt_gongjili01_h34_t2
        {
            get
            {
                if(_txt_gongjili01_h34_t2 == null)
                {
                    _txt_gongjili01_h34_t2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/bottom/bottom_buddy/buddy_shuxing/shuxing02/list_shuxingzhi/gongjili01_h34_t2");
                }
                return _txt_gongjili01_h34_t2;
            }
        }

        /// <summary>
        /// Second text of the list_shuxingzhi node in row shuxing02.
        /// </summary>
        public UETMPText txt_gongji_h30_t2
        {
            get
            {
                if(_txt_gongji_h30_t2 == null)
                {
                    _txt_gongji_h30_t2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/bottom/bottom_buddy/buddy_shuxing/shuxing02/list_shuxingzhi/gongji_h30_t2");
                }
                return _txt_gongji_h30_t2;
            }
        }

        /// <summary>
        /// The icon node is named cmn_icon_shuxing_gongji in all five rows. Only the shuxing0N
        /// segment tells the five image fields apart.
        /// </summary>
        public UEImage img_cmn_icon_shuxing_gongji
        {
            get
            {
                if(_img_cmn_icon_shuxing_gongji == null)
                {
                    _img_cmn_icon_shuxing_gongji = m_uiTrans.FindUEComponent<UEImage>("safetyarea/bottom/bottom_buddy/buddy_shuxing/shuxing02/list_shuxingzhi/cmn_icon_shuxing_gongji");
                }
                return _img_cmn_icon_shuxing_gongji;
            }
        }

        /// <summary>
        /// Suffix _1 maps to shuxing03. In general, suffix n maps to shuxing0(n+2), so _1 gives
        /// 1+2=3.
        /// </summary>
        public UETMPText txt_attrgongjili01_h34_t2_1
        {
            get
            {
                if(_txt_attrgongjili01_h34_t2_1 == null)
                {
                    _txt_attrgongjili01_h34_t2_1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/bottom/bottom_buddy/buddy_shuxing/shuxing03/attrgongjili01_h34_t2");
                }
                return _txt_attrgongjili01_h34_t2_1;
            }
        }

        public UETMPText txt_gongjili01_h34_t2_1
        {
            get
            {
                if(_txt_gongjili01_h34_t2_1 == null)
                {
                    _txt_gongjili01_h34_t2_1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/bottom/bottom_buddy/buddy_shuxing/shuxing03/list_shuxingzhi/gongjili01_h34_t2");
                }
                return _txt_gongjili01_h34_t2_1;
            }
        }

        public UETMPText txt_gongji_h30_t2_1
        {
            get
            {
                if(_txt_gongji_h30_t2_1 == null)
                {
                    _txt_gongji_h30_t2_1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/bottom/bottom_buddy/buddy_shuxing/shuxing03/list_shuxingzhi/gongji_h30_t2");
                }
                return _txt_gongji_h30_t2_1;
            }
        }

        public UEImage img_cmn_icon_shuxing_gongji_1
        {
            get
            {
                if(_img_cmn_icon_shuxing_gongji_1 == null)
                {
                    _img_cmn_icon_shuxing_gongji_1 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/bottom/bottom_buddy/buddy_shuxing/shuxing03/list_shuxingzhi/cmn_icon_shuxing_gongji");
                }
                return _img_cmn_icon_shuxing_gongji_1;
            }
        }

        /// <summary>
        /// Suffix _2 maps to shuxing04 (2+2=4). The row has the same four nodes as shuxing02.
        /// </summary>
        public UETMPText txt_attrgongjili01_h34_t2_2
        {
            get
            {
                if(_txt_attrgongjili01_h34_t2_2 == null)
                {
                    _txt_attrgongjili01_h34_t2_2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/bottom/bottom_buddy/buddy_shuxing/shuxing04/attrgongjili01_h34_t2");
                }
                return _txt_attrgongjili01_h34_t2_2;
            }
        }

        public UETMPText txt_gongjili01_h34_t2_2
        {
            get
            {
                if(_txt_gongjili01_h34_t2_2 == null)
                {
                    _txt_gongjili01_h34_t2_2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/bottom/bottom_buddy/buddy_shuxing/shuxing04/list_shuxingzhi/gongjili01_h34_t2");
                }
                return _txt_gongjili01_h34_t2_2;
            }
        }

        public UETMPText txt_gongji_h30_t2_2
        {
            get
            {
                if(_txt_gongji_h30_t2_2 == null)
                {
                    _txt_gongji_h30_t2_2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/bottom/bottom_buddy/buddy_shuxing/shuxing04/list_shuxingzhi/gongji_h30_t2");
                }
                return _txt_gongji_h30_t2_2;
            }
        }

        public UEImage img_cmn_icon_shuxing_gongji_2
        {
            get
            {
                if(_img_cmn_icon_shuxing_gongji_2 == null)
                {
                    _img_cmn_icon_shuxing_gongji_2 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/bottom/bottom_buddy/buddy_shuxing/shuxing04/list_shuxingzhi/cmn_icon_shuxing_gongji");
                }
                return _img_cmn_icon_shuxing_gongji_2;
            }
        }

        /// <summary>
        /// Suffix _3 maps to shuxing05 (3+2=5). A new row added to the prefab would need four new
        /// fields and properties in this pattern.
        /// </summary>
        public UETMPText txt_attrgongjili01_h34_t2_3
        {
            get
            {
                if(_txt_attrgongjili01_h34_t2_3 == null)
                {
                    _txt_attrgongjili01_h34_t2_3 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/bottom/bottom_buddy/buddy_shuxing/shuxing05/attrgongjili01_h34_t2");
                }
                return _txt_attrgongjili01_h34_t2_3;
            }
        }

        public UETMPText txt_gongjili01_h34_t2_3
        {
            get
            {
                if(_txt_gongjili01_h34_t2_3 == null)
                {
                    _txt_gongjili01_h34_t2_3 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/bottom/bottom_buddy/buddy_shuxing/shuxing05/list_shuxingzhi/gongjili01_h34_t2");
                }
                return _txt_gongjili01_h34_t2_3;
            }
        }

        public UETMPText txt_gongji_h30_t2_3
        {
            get
            {
                if(_txt_gongji_h30_t2_3 == null)
                {
                    _txt_gongji_h30_t2_3 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/bottom/bottom_buddy/buddy_shuxing/shuxing05/list_shuxingzhi/gongji_h30_t2");
                }
                return _txt_gongji_h30_t2_3;
            }
        }

        public UEImage img_cmn_icon_shuxing_gongji_3
        {
            get
            {
                if(_img_cmn_icon_shuxing_gongji_3 == null)
                {
                    _img_cmn_icon_shuxing_gongji_3 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/bottom/bottom_buddy/buddy_shuxing/shuxing05/list_shuxingzhi/cmn_icon_shuxing_gongji");
                }
                return _img_cmn_icon_shuxing_gongji_3;
            }
        }

        /// <summary>
        /// Suffix _4 maps to shuxing06 (4+2=6). This is the last attribute row this class looks up.
        /// </summary>
        public UETMPText txt_attrgongjili01_h34_t2_4
        {
            get
            {
                if(_txt_attrgongjili01_h34_t2_4 == null)
                {
                    _txt_attrgongjili01_h34_t2_4 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/bottom/bottom_buddy/buddy_shuxing/shuxing06/attrgongjili01_h34_t2");
                }
                return _txt_attrgongjili01_h34_t2_4;
            }
        }

        public UETMPText txt_gongjili01_h34_t2_4
        {
            get
            {
                if(_txt_gongjili01_h34_t2_4 == null)
                {
                    _txt_gongjili01_h34_t2_4 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/bottom/bottom_buddy/buddy_shuxing/shuxing06/list_shuxingzhi/gongjili01_h34_t2");
                }
                return _txt_gongjili01_h34_t2_4;
            }
        }

        public UETMPText txt_gongji_h30_t2_4
        {
            get
            {
                if(_txt_gongji_h30_t2_4 == null)
                {
                    _txt_gongji_h30_t2_4 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/bottom/bottom_buddy/buddy_shuxing/shuxing06/list_shuxingzhi/gongji_h30_t2");
                }
                return _txt_gongji_h30_t2_4;
            }
        }

        public UEImage img_cmn_icon_shuxing_gongji_4
        {
            get
            {
                if(_img_cmn_icon_shuxing_gongji_4 == null)
                {
                    _img_cmn_icon_shuxing_gongji_4 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/bottom/bottom_buddy/buddy_shuxing/shuxing06/list_shuxingzhi/cmn_icon_shuxing_gongji");
                }
                return _img_cmn_icon_shuxing_gongji_4;
            }
        }

        /// <summary>
        /// These three texts and the slider share the dengji parent. Only the slider gets an event
        /// binding.
        /// </summary>
        public UETMPText txt_dengji_h40_t2
        {
            get
            {
                if(_txt_dengji_h40_t2 == null)
                {
                    _txt_dengji_h40_t2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/bottom/bottom_buddy/dengji/dengji_h40_t2");
                }
                return _txt_dengji_h40_t2;
            }
        }

        public UETMPText txt_title_h90_t2
        {
            get
            {
                if(_txt_title_h90_t2 == null)
                {
                    _txt_title_h90_t2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/bottom/bottom_buddy/dengji/title_h90_t2");
                }
                return _txt_title_h90_t2;
            }
        }

        public UETMPText txt_dengjizhi_h50_t2
        {
            get
            {
                if(_txt_dengjizhi_h50_t2 == null)
                {
                    _txt_dengjizhi_h50_t2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/bottom/bottom_buddy/dengji/dengjizhi_h50_t2");
                }
                return _txt_dengjizhi_h50_t2;
            }
        }

        /// <summary>
        /// Bound in OnCreate to On_slider_jingyan_Slider01_size80, which receives the new value as
        /// a float each time the value changes.
        /// </summary>
        public UESlider slider_jingyan_Slider01_size80
        {
            get
            {
                if(_slider_jingyan_Slider01_size80 == null)
                {
                    _slider_jingyan_Slider01_size80 = m_uiTrans.FindUEComponent<UESlider>("safetyarea/bottom/bottom_buddy/dengji/jingyan_Slider01_size80");
                }
                return _slider_jingyan_Slider01_size80;
            }
        }

        /// <summary>
        /// Found under the anniuxinxi node of bottom_buddy. It is bound to
        /// On_ClickBtn_BTN_zhuangpei in OnCreate.
        /// </summary>
        public UETMPButton btn_BTN_zhuangpei
        {
            get
            {
                if(_btn_BTN_zhuangpei == null)
                {
                    _btn_BTN_zhuangpei = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/bottom/bottom_buddy/anniuxinxi/BTN_zhuangpei");
                }
                return _btn_BTN_zhuangpei;
            }
        }

        /// <summary>
        /// Suffix _3 is the fourth hongdian. It sits inside the zhuangpei button node instead of a
        /// tab entry.
        /// </summary>
        public UEContainer cont_hongdian_3
        {
            get
            {
                if(_cont_hongdian_3 == null)
                {
                    _cont_hongdian_3 = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/bottom/bottom_buddy/anniuxinxi/BTN_zhuangpei/hongdian");
                }
                return _cont_hongdian_3;
            }
        }

        /// <summary>
        /// The consume container and its two sub-containers are exposed for display only. No event
        /// is bound to them.
        /// </summary>
        public UEContainer cont_consume
        {
            get
            {
                if(_cont_consume == null)
                {
                    _cont_consume = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/bottom/bottom_buddy/consume");
                }
                return _cont_consume;
            }
        }

        /// <summary>
        /// Holds the left text and left image. The 02 node holds the left pair and the 01 node the
        /// right pair, so keep this in mind when changing either path.
        /// </summary>
        public UEContainer cont_xiaohaoxinxi02
        {
            get
            {
                if(_cont_xiaohaoxinxi02 == null)
                {
                    _cont_xiaohaoxinxi02 = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/bottom/bottom_buddy/consume/xiaohaoxinxi02");
                }
                return _cont_xiaohaoxinxi02;
            }
        }

        /// <summary>
        /// Number text on the left side of the consume area, inside xiaohaoxinxi02.
        /// </summary>
        public UETMPText txt_left_shuzhi_h30_t2
        {
            get
            {
                if(_txt_left_shuzhi_h30_t2 == null)
                {
                    _txt_left_shuzhi_h30_t2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/bottom/bottom_buddy/consume/xiaohaoxinxi02/left_shuzhi_h30_t2");
                }
                return _txt_left_shuzhi_h30_t2;
            }
        }

        public UEImage img_left
        {
            get
            {
                if(_img_left == null)
                {
                    _img_left = m_uiTrans.FindUEComponent<UEImage>("safetyarea/bottom/bottom_buddy/consume/xiaohaoxinxi02/left");
                }
                return _img_left;
            }
        }

        /// <summary>
        /// Holds the right text and right image. It comes after xiaohaoxinxi02 in this class even
        /// though its node number is lower.
        /// </summary>
        public UEContainer cont_xiaohaoxinxi01
        {
            get
            {
                if(_cont_xiaohaoxinxi01 == null)
                {
                    _cont_xiaohaoxinxi01 = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/bottom/bottom_buddy/consume/xiaohaoxinxi01");
                }
                return _cont_xiaohaoxinxi01;
            }
        }

        /// <summary>
        /// Number text on the right side of the consume area, inside xiaohaoxinxi01.
        /// </summary>
        public UETMPText txt_right_shuzhi_h30_t2
        {
            get
            {
                if(_txt_right_shuzhi_h30_t2 == null)
                {
                    _txt_right_shuzhi_h30_t2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/bottom/bottom_buddy/consume/xiaohaoxinxi01/right_shuzhi_h30_t2");
                }
                return _txt_right_shuzhi_h30_t2;
            }
        }

        public UEImage img_right
        {
            get
            {
                if(_img_right == null)
                {
                    _img_right = m_uiTrans.FindUEComponent<UEImage>("safetyarea/bottom/bottom_buddy/consume/xiaohaoxinxi01/right");
                }
                return _img_right;
            }
        }

        /// <summary>
        /// Root of the bottom-left block under safetyarea/bottomleft. The four fields after it
        /// extend this path through a shared intermediate node.
        /// </summary>
        public UEContainer cont_bottomleft_buddy
        {
            get
            {
                if(_cont_bottomleft_buddy == null)
                {
                    _cont_bottomleft_buddy = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/bottomleft/bottomleft_buddy");
                }
                return _cont_bottomleft_buddy;
            }
        }

        /// <summary>
        /// Bound to On_ClickBtn_shoucangdian in OnCreate. It shares an intermediate parent node
        /// with img_8 and the two texts below.
        /// </summary>
        public UETMPButton btn_shoucangdian
        {
            get
            {
                if(_btn_shoucangdian == null)
                {
                    _btn_shoucangdian = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/bottomleft/bottomleft_buddy/409/shoucangdian");
                }
                return _btn_shoucangdian;
            }
        }

        /// <summary>
        /// Suffix _4 is the last hongdian. It is a child of the shoucangdian button node.
        /// </summary>
        public UEContainer cont_hongdian_4
        {
            get
            {
                if(_cont_hongdian_4 == null)
                {
                    _cont_hongdian_4 = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/bottomleft/bottomleft_buddy/409/shoucangdian/hongdian");
                }
                return _cont_hongdian_4;
            }
        }

        /// <summary>
        /// Looked up by the leaf node name 8 under the same intermediate node as the shoucangdian
        /// button.
        /// </summary>
        public UEImage img_8
        {
            get
            {
                if(_img_8 == null)
                {
                    _img_8 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/bottomleft/bottomleft_buddy/409/8");
                }
                return _img_8;
            }
        }

        /// <summary>
        /// This and txt_shuliang_h28 are the two texts of the bottom-left block. Neither is bound
        /// to an event.
        /// </summary>
        public UETMPText txt_name_h34
        {
            get
            {
                if(_txt_name_h34 == null)
                {
                    _txt_name_h34 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/bottomleft/bottomleft_buddy/409/name_h34");
                }
                return _txt_name_h34;
            }
        }

        public UETMPText txt_shuliang_h28
        {
            get
            {
                if(_txt_shuliang_h28 == null)
                {
                    _txt_shuliang_h28 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/bottomleft/bottomleft_buddy/409/shuliang_h28");
                }
                return _txt_shuliang_h28;
            }
        }

        /// <summary>
        /// Sits directly under bottomleft_buddy, not under the intermediate node used by
        /// shoucangdian. It is bound to On_ClickBtn_bottomchakan.
        /// </summary>
        public UETMPButton btn_bottomchakan
        {
            get
            {
                if(_btn_bottomchakan == null)
                {
                    _btn_bottomchakan = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/bottomleft/bottomleft_buddy/bottomchakan");
                }
                return _btn_bottomchakan;
            }
        }

        /// <summary>
        /// The last widget this class looks up. It is bound to On_ClickBtn_qianwan in OnCreate.
        /// </summary>
        public UETMPButton btn_qianwan
        {
            get
            {
                if(_btn_qianwan == null)
                {
                    _btn_qianwan = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/bottomleft/bottomleft_buddy/qianwan");
                }
                return _btn_qianwan;
            }
        }

        #region Event
        /// <summary>
        /// Setup hook overriding UGUIBase. Reading each property here runs its first lookup, so
        /// these nine widgets are resolved at creation time. The rest stay unresolved until first
        /// read.
        /// </summary>
        protected override bool OnCreate()
        {
            // Runs the base setup before any widget is looked up or bound. Its return value is
            // discarded, and this method returns true regardless.
            base.OnCreate();
            // Each method group becomes a delegate bound to this instance. Since the handlers are
            // virtual, the delegate calls a subclass override when one exists.
            btn_collection_buddy_btn.AddClickAction(On_ClickBtn_collection_buddy_btn);
            btn_collection_ties_btn.AddClickAction(On_ClickBtn_collection_ties_btn);
            btn_collection_relic_btn.AddClickAction(On_ClickBtn_collection_relic_btn);
            btn_back.AddClickAction(On_ClickBtn_back);
            // The slider uses AddValueChangedAction with a float handler, unlike the other eight
            // widgets, which use AddClickAction with a GameObject handler.
            slider_jingyan_Slider01_size80.AddValueChangedAction(On_slider_jingyan_Slider01_size80);
            btn_BTN_zhuangpei.AddClickAction(On_ClickBtn_BTN_zhuangpei);
            btn_shoucangdian.AddClickAction(On_ClickBtn_shoucangdian);
            btn_bottomchakan.AddClickAction(On_ClickBtn_bottomchakan);
            btn_qianwan.AddClickAction(On_ClickBtn_qianwan);
            // Returns true whatever the base call returned, after all nine bindings are in place.
            return true;

        }

        /// <summary>
        /// Receives the clicked button's GameObject. Empty here, so a subclass must override it to
        /// react to the buddy tab.
        /// </summary>
        public virtual void On_ClickBtn_collection_buddy_btn(GameObject btnGo)
        {
        }

        /// <summary>
        /// Empty click handler for the ties tab button. A subclass override is called through the
        /// delegate bound in OnCreate.
        /// </summary>
        public virtual void On_ClickBtn_collection_ties_btn(GameObject btnGo)
        {
        }

        /// <summary>
        /// Empty click handler for the relic tab button. It has the same override behaviour as the
        /// other tab handlers.
        /// </summary>
        public virtual void On_ClickBtn_collection_relic_btn(GameObject btnGo)
        {
        }

        /// <summary>
        /// Empty click handler for the back button. Closing or leaving the screen, if wanted,
        /// belongs in an override.
        /// </summary>
        public virtual void On_ClickBtn_back(GameObject btnGo)
        {
        }

        /// <summary>
        /// Receives the slider's new value on each change. Empty here, so the slider moves with no
        /// further effect unless overridden.
        /// </summary>
        public virtual void On_slider_jingyan_Slider01_size80(float value)
        {
        }

        /// <summary>
        /// Empty click handler for the zhuangpei button. The hongdian inside that button is not
        /// touched here.
        /// </summary>
        public virtual void On_ClickBtn_BTN_zhuangpei(GameObject btnGo)
        {
        }

        /// <summary>
        /// Empty click handler for the shoucangdian button in the bottom-left block.
        /// </summary>
        public virtual void On_ClickBtn_shoucangdian(GameObject btnGo)
        {
        }

        /// <summary>
        /// Empty click handler for the bottomchakan button. It is bound in OnCreate like the
        /// others.
        /// </summary>
        public virtual void On_ClickBtn_bottomchakan(GameObject btnGo)
        {
        }

        /// <summary>
        /// Empty click handler for the qianwan button. This is the last of the nine handlers bound
        /// in OnCreate.
        /// </summary>
        public virtual void On_ClickBtn_qianwan(GameObject btnGo)
        {
        }

        #endregion
    }
}
