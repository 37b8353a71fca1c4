/*
 * Gives typed, cached access to the UI elements of one panel and routes its button clicks to
 * handlers a subclass can override. Each property looks up its element on first read by calling
 * FindUEComponent on the inherited m_uiTrans with a slash-separated child path. It stores the
 * result in a private field and returns that field on later reads. The cache test is a plain null
 * check, so a lookup that yields null is repeated on every read until it yields a component.
 * OnCreate runs the base setup first, then registers each of the seven button properties against a
 * matching virtual On_ClickBtn_ method, which is empty here.
 */
using UnityEngine;
using UnityEngine.UI;
using UEGUI;

namespace JalreRia
{
    /// <summary>
    /// Every member hangs off the inherited m_uiTrans and base OnCreate, so a derived class only
    /// overrides the click handlers and drives the exposed elements.
    /// </summary>
    public class UE_ugui_tower : UGUIBase
    {
        #region Variable
        #region safetyarea
        /// <summary>
        /// Backing cache for cont_safetyarea; it stays null until a read finds the element, and the
        /// getter is the only code that assigns it.
        /// </summary>
        private UEContainer _cont_safetyarea;

        /// <summary>
        /// Every path used in this class starts with safetyarea, so this container is the common
        /// ancestor of all the other elements exposed here.
        /// </summary>
        public UEContainer cont_safetyarea
        {
            get
            {
                if (_cont_safetyarea == null)
                {
                    // The path is relative to m_uiTrans, not to the scene root, so moving the
                    // panel in the hierarchy does not change it, but renaming or re-parenting any
                    // child under it does.
                    _cont_safetyarea = m_uiTrans.FindUEComponent<UEContainer>("safetyarea");
                }

                return _cont_safetyarea;
            }
        }
        #endregion

        #region safetyarea/right
        /// <summary>
        /// Cache for the right-hand container that holds the zhanliyaoqiu, boss_xinxi, affix_xinxi
        /// and jiangli_xinxi groups and cenji_s55.
        /// </summary>
        private UEContainer _cont_right;

        /// <summary>
        /// Reading this property resolves only this node; the properties for its descendants do
        /// their own lookups from m_uiTrans and never go through this cached container.
        /// </summary>
        public UEContainer cont_right
        {
            get
            {
                if (_cont_right == null)
                {
                    _cont_right = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/right");
                }

                return _cont_right;
            }
        }
        #endregion

        #region safetyarea/right/zhanliyaoqiu/NeedPower_h30
        /// <summary>
        /// The four text properties from here through txt_Mzhanli_h30 share the parent path
        /// safetyarea/right/zhanliyaoqiu, but each keeps its own cache field and resolves
        /// independently.
        /// </summary>
        private UETMPText _txt_NeedPower_h30;

        public UETMPText txt_NeedPower_h30
        {
            get
            {
                if (_txt_NeedPower_h30 == null)
                {
                    // If the node is renamed in the prefab, this string must change with it, since
                    // the lookup matches by name along the full path.
                    _txt_NeedPower_h30 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/zhanliyaoqiu/NeedPower_h30");
                }

                return _txt_NeedPower_h30;
            }
        }
        #endregion

        #region safetyarea/right/zhanliyaoqiu/zhanli_h30
        /// <summary>
        /// Second text under zhanliyaoqiu; resolved only when first read, not during OnCreate.
        /// </summary>
        private UETMPText _txt_zhanli_h30;

        public UETMPText txt_zhanli_h30
        {
            get
            {
                if (_txt_zhanli_h30 == null)
                {
                    _txt_zhanli_h30 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/zhanliyaoqiu/zhanli_h30");
                }

                return _txt_zhanli_h30;
            }
        }
        #endregion

        #region safetyarea/right/zhanliyaoqiu/Mypower_h30
        /// <summary>
        /// Third text under zhanliyaoqiu; like every property here, its first read pays for the
        /// path lookup and later reads return the cached field.
        /// </summary>
        private UETMPText _txt_Mypower_h30;

        public UETMPText txt_Mypower_h30
        {
            get
            {
                if (_txt_Mypower_h30 == null)
                {
                    _txt_Mypower_h30 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/zhanliyaoqiu/Mypower_h30");
                }

                return _txt_Mypower_h30;
            }
        }
        #endregion

        #region safetyarea/right/zhanliyaoqiu/Mzhanli_h30
        /// <summary>
        /// Fourth text under zhanliyaoqiu; it sits beside the other three at the same depth.
        /// </summary>
        private UETMPText _txt_Mzhanli_h30;

        public UETMPText txt_Mzhanli_h30
        {
            get
            {
                if (_txt_Mzhanli_h30 == null)
                {
                    _txt_Mzhanli_h30 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/zhanliyaoqiu/Mzhanli_h30");
                }

                return _txt_Mzhanli_h30;
            }
        }
        #endregion

        #region safetyarea/right/cenji_s55
        /// <summary>
        /// Unlike the texts above, cenji_s55 sits directly under right rather than inside a group
        /// node.
        /// </summary>
        private UETMPText _txt_cenji_s55;

        public UETMPText txt_cenji_s55
        {
            get
            {
                if (_txt_cenji_s55 == null)
                {
                    _txt_cenji_s55 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/cenji_s55");
                }

                return _txt_cenji_s55;
            }
        }
        #endregion

        #region safetyarea/right/boss_xinxi/BossScroll View/Viewport/BossContent
        /// <summary>
        /// Content node inside the boss scroll view's Viewport; it is exposed as a plain
        /// UEContainer, so any scrolling behavior comes from components not typed here.
        /// </summary>
        private UEContainer _cont_BossContent;

        public UEContainer cont_BossContent
        {
            get
            {
                if (_cont_BossContent == null)
                {
                    _cont_BossContent = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/right/boss_xinxi/BossScroll View/Viewport/BossContent");
                }

                return _cont_BossContent;
            }
        }
        #endregion

        #region safetyarea/right/boss_xinxi/BossScroll View/Viewport/BossContent/towermonsterItem
        /// <summary>
        /// This lookup follows the full path through BossContent, so it finds this node only while
        /// it stays a direct child of BossContent with this exact name.
        /// </summary>
        private UEContainer _cont_towermonsterItem;

        public UEContainer cont_towermonsterItem
        {
            get
            {
                if (_cont_towermonsterItem == null)
                {
                    _cont_towermonsterItem = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/right/boss_xinxi/BossScroll View/Viewport/BossContent/towermonsterItem");
                }

                return _cont_towermonsterItem;
            }
        }
        #endregion

        #region safetyarea/right/boss_xinxi/title_h30
        /// <summary>
        /// The leaf name title_h30 also appears under affix_xinxi and jiangli_xinxi; those copies
        /// are exposed as txt_title_h30_1 and txt_title_h30_2, and this unsuffixed one is the
        /// boss_xinxi copy.
        /// </summary>
        private UETMPText _txt_title_h30;

        public UETMPText txt_title_h30
        {
            get
            {
                if (_txt_title_h30 == null)
                {
                    _txt_title_h30 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/boss_xinxi/title_h30");
                }

                return _txt_title_h30;
            }
        }
        #endregion

        #region safetyarea/right/boss_xinxi/dian
        /// <summary>
        /// The boss_xinxi copy of dian; the affix_xinxi and jiangli_xinxi copies are img_dian_1 and
        /// img_dian_2.
        /// </summary>
        private UEImage _img_dian;

        public UEImage img_dian
        {
            get
            {
                if (_img_dian == null)
                {
                    _img_dian = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/boss_xinxi/dian");
                }

                return _img_dian;
            }
        }
        #endregion

        #region safetyarea/right/boss_xinxi/xinxibtn
        /// <summary>
        /// Button inside boss_xinxi; OnCreate binds its click to On_ClickBtn_xinxibtn, so it is
        /// resolved at creation rather than on first use elsewhere.
        /// </summary>
        private UETMPButton _btn_xinxibtn;

        public UETMPButton btn_xinxibtn
        {
            get
            {
                if (_btn_xinxibtn == null)
                {
                    _btn_xinxibtn = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/right/boss_xinxi/xinxibtn");
                }

                return _btn_xinxibtn;
            }
        }
        #endregion

        #region safetyarea/right/affix_xinxi/common_shuomingdi
        /// <summary>
        /// Image under affix_xinxi; the similarly named img_common_shuomingdi_1 and _2 look under
        /// jiangli_xinxi instead.
        /// </summary>
        private UEImage _img_common_shuomingdi;

        public UEImage img_common_shuomingdi
        {
            get
            {
                if (_img_common_shuomingdi == null)
                {
                    _img_common_shuomingdi = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/affix_xinxi/common_shuomingdi");
                }

                return _img_common_shuomingdi;
            }
        }
        #endregion

        #region safetyarea/right/affix_xinxi/AffixScrollView/Viewport/AffixContent
        /// <summary>
        /// Content node of the affix scroll view, reached through its Viewport the same way
        /// BossContent is.
        /// </summary>
        private UEContainer _cont_AffixContent;

        public UEContainer cont_AffixContent
        {
            get
            {
                if (_cont_AffixContent == null)
                {
                    _cont_AffixContent = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/right/affix_xinxi/AffixScrollView/Viewport/AffixContent");
                }

                return _cont_AffixContent;
            }
        }
        #endregion

        #region safetyarea/right/affix_xinxi/AffixScrollView/Viewport/AffixContent/affixItem
        /// <summary>
        /// Child of AffixContent found by its fixed name; the lookup depends on that name and
        /// parent staying as written in the path.
        /// </summary>
        private UEContainer _cont_affixItem;

        public UEContainer cont_affixItem
        {
            get
            {
                if (_cont_affixItem == null)
                {
                    _cont_affixItem = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/right/affix_xinxi/AffixScrollView/Viewport/AffixContent/affixItem");
                }

                return _cont_affixItem;
            }
        }
        #endregion

        #region safetyarea/right/affix_xinxi/tishi_h28
        /// <summary>
        /// Text placed directly under affix_xinxi, outside the scroll view.
        /// </summary>
        private UETMPText _txt_tishi_h28;

        public UETMPText txt_tishi_h28
        {
            get
            {
                if (_txt_tishi_h28 == null)
                {
                    _txt_tishi_h28 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/affix_xinxi/tishi_h28");
                }

                return _txt_tishi_h28;
            }
        }
        #endregion

        #region safetyarea/right/affix_xinxi/title_h30
        /// <summary>
        /// The affix_xinxi copy of title_h30; the _1 suffix only keeps this property name distinct
        /// from the boss_xinxi one.
        /// </summary>
        private UETMPText _txt_title_h30_1;

        public UETMPText txt_title_h30_1
        {
            get
            {
                if (_txt_title_h30_1 == null)
                {
                    _txt_title_h30_1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/affix_xinxi/title_h30");
                }

                return _txt_title_h30_1;
            }
        }
        #endregion

        #region safetyarea/right/affix_xinxi/dian
        /// <summary>
        /// The affix_xinxi copy of dian, suffixed _1 for the same reason as txt_title_h30_1.
        /// </summary>
        private UEImage _img_dian_1;

        public UEImage img_dian_1
        {
            get
            {
                if (_img_dian_1 == null)
                {
                    _img_dian_1 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/affix_xinxi/dian");
                }

                return _img_dian_1;
            }
        }
        #endregion

        #region safetyarea/right/jiangli_xinxi/common_shuomingdi
        /// <summary>
        /// Looks up safetyarea/right/jiangli_xinxi/common_shuomingdi, the same path string that
        /// img_common_shuomingdi_2 uses; each of the two properties keeps its own cache field.
        /// </summary>
        private UEImage _img_common_shuomingdi_1;

        public UEImage img_common_shuomingdi_1
        {
            get
            {
                if (_img_common_shuomingdi_1 == null)
                {
                    _img_common_shuomingdi_1 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/jiangli_xinxi/common_shuomingdi");
                }

                return _img_common_shuomingdi_1;
            }
        }
        #endregion

        #region safetyarea/right/jiangli_xinxi/common_shuomingdi
        /// <summary>
        /// Uses the identical path as img_common_shuomingdi_1 and is filled by its own separate
        /// lookup into its own field.
        /// </summary>
        private UEImage _img_common_shuomingdi_2;

        public UEImage img_common_shuomingdi_2
        {
            get
            {
                if (_img_common_shuomingdi_2 == null)
                {
                    _img_common_shuomingdi_2 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/jiangli_xinxi/common_shuomingdi");
                }

                return _img_common_shuomingdi_2;
            }
        }
        #endregion

        #region safetyarea/right/jiangli_xinxi/title_h30
        /// <summary>
        /// The jiangli_xinxi copy of title_h30, suffixed _2 to stay distinct from the boss_xinxi
        /// and affix_xinxi copies.
        /// </summary>
        private UETMPText _txt_title_h30_2;

        public UETMPText txt_title_h30_2
        {
            get
            {
                if (_txt_title_h30_2 == null)
                {
                    _txt_title_h30_2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/jiangli_xinxi/title_h30");
                }

                return _txt_title_h30_2;
            }
        }
        #endregion

        #region safetyarea/right/jiangli_xinxi/dian
        /// <summary>
        /// The jiangli_xinxi copy of dian, matching the _2 suffix used on the other jiangli_xinxi
        /// duplicates.
        /// </summary>
        private UEImage _img_dian_2;

        public UEImage img_dian_2
        {
            get
            {
                if (_img_dian_2 == null)
                {
                    _img_dian_2 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/jiangli_xinxi/dian");
                }

                return _img_dian_2;
            }
        }
        #endregion

        #region safetyarea/right/jiangli_xinxi/ClimbRewardsScrollView/Viewport/RewardsContent
        /// <summary>
        /// Content node of ClimbRewardsScrollView, reached through its Viewport like the other two
        /// scroll contents.
        /// </summary>
        private UEContainer _cont_RewardsContent;

        public UEContainer cont_RewardsContent
        {
            get
            {
                if (_cont_RewardsContent == null)
                {
                    _cont_RewardsContent = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/right/jiangli_xinxi/ClimbRewardsScrollView/Viewport/RewardsContent");
                }

                return _cont_RewardsContent;
            }
        }
        #endregion

        #region safetyarea/bottomright
        /// <summary>
        /// Container for the two lower-right buttons, kaizhan and tiaozheng.
        /// </summary>
        private UEContainer _cont_bottomright;

        public UEContainer cont_bottomright
        {
            get
            {
                if (_cont_bottomright == null)
                {
                    _cont_bottomright = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/bottomright");
                }

                return _cont_bottomright;
            }
        }
        #endregion

        #region safetyarea/bottomright/kaizhan
        /// <summary>
        /// Button whose click OnCreate binds to On_ClickBtn_kaizhan.
        /// </summary>
        private UETMPButton _btn_kaizhan;

        public UETMPButton btn_kaizhan
        {
            get
            {
                if (_btn_kaizhan == null)
                {
                    _btn_kaizhan = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/bottomright/kaizhan");
                }

                return _btn_kaizhan;
            }
        }
        #endregion

        #region safetyarea/bottomright/kaizhan/Text
        /// <summary>
        /// The Text child of the kaizhan button; the same leaf name under tiaozheng and jiangliBtn
        /// is exposed as txt_Text_1 and txt_Text_2.
        /// </summary>
        private UETMPText _txt_Text;

        public UETMPText txt_Text
        {
            get
            {
                if (_txt_Text == null)
                {
                    _txt_Text = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/bottomright/kaizhan/Text");
                }

                return _txt_Text;
            }
        }
        #endregion

        #region safetyarea/bottomright/tiaozheng
        /// <summary>
        /// Button whose click OnCreate binds to On_ClickBtn_tiaozheng.
        /// </summary>
        private UETMPButton _btn_tiaozheng;

        public UETMPButton btn_tiaozheng
        {
            get
            {
                if (_btn_tiaozheng == null)
                {
                    _btn_tiaozheng = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/bottomright/tiaozheng");
                }

                return _btn_tiaozheng;
            }
        }
        #endregion

        #region safetyarea/bottomright/tiaozheng/Text
        /// <summary>
        /// The Text child of the tiaozheng button, suffixed _1 to stay distinct from txt_Text.
        /// </summary>
        private UETMPText _txt_Text_1;

        public UETMPText txt_Text_1
        {
            get
            {
                if (_txt_Text_1 == null)
                {
                    _txt_Text_1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/bottomright/tiaozheng/Text");
                }

                return _txt_Text_1;
            }
        }
        #endregion

        #region safetyarea/left
        /// <summary>
        /// Container for the left-side elements: cengji_di, TowerScrollView and tishijian.
        /// </summary>
        private UEContainer _cont_left;

        public UEContainer cont_left
        {
            get
            {
                if (_cont_left == null)
                {
                    _cont_left = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/left");
                }

                return _cont_left;
            }
        }
        #endregion

        #region safetyarea/left/cengji_di
        /// <summary>
        /// Image placed directly under left, beside the scroll view.
        /// </summary>
        private UEImage _img_cengji_di;

        public UEImage img_cengji_di
        {
            get
            {
                if (_img_cengji_di == null)
                {
                    _img_cengji_di = m_uiTrans.FindUEComponent<UEImage>("safetyarea/left/cengji_di");
                }

                return _img_cengji_di;
            }
        }
        #endregion

        #region safetyarea/left/TowerScrollView
        /// <summary>
        /// The only element here exposed as a UELoopScrollView; the other scroll views are reached
        /// only through their content nodes as UEContainer.
        /// </summary>
        private UELoopScrollView _lscv_TowerScrollView;

        public UELoopScrollView lscv_TowerScrollView
        {
            get
            {
                if (_lscv_TowerScrollView == null)
                {
                    _lscv_TowerScrollView = m_uiTrans.FindUEComponent<UELoopScrollView>("safetyarea/left/TowerScrollView");
                }

                return _lscv_TowerScrollView;
            }
        }
        #endregion

        #region safetyarea/left/TowerScrollView/Viewport/toweritem
        /// <summary>
        /// Unlike the other item nodes, toweritem sits directly under Viewport with no content node
        /// between, so its path differs in depth from towermonsterItem and affixItem.
        /// </summary>
        private UEContainer _cont_toweritem;

        public UEContainer cont_toweritem
        {
            get
            {
                if (_cont_toweritem == null)
                {
                    _cont_toweritem = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/left/TowerScrollView/Viewport/toweritem");
                }

                return _cont_toweritem;
            }
        }
        #endregion

        #region safetyarea/left/tishijian
        /// <summary>
        /// Button whose click OnCreate binds to On_ClickBtn_tishijian.
        /// </summary>
        private UETMPButton _btn_tishijian;

        public UETMPButton btn_tishijian
        {
            get
            {
                if (_btn_tishijian == null)
                {
                    _btn_tishijian = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/left/tishijian");
                }

                return _btn_tishijian;
            }
        }
        #endregion

        #region safetyarea/bottomleft
        /// <summary>
        /// Container for the lower-left elements, including jiangliBtn and hongdian.
        /// </summary>
        private UEContainer _cont_bottomleft;

        public UEContainer cont_bottomleft
        {
            get
            {
                if (_cont_bottomleft == null)
                {
                    _cont_bottomleft = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/bottomleft");
                }

                return _cont_bottomleft;
            }
        }
        #endregion

        #region safetyarea/bottomleft/jiangli_tishi_di
        /// <summary>
        /// Image placed directly under bottomleft.
        /// </summary>
        private UEImage _img_jiangli_tishi_di;

        public UEImage img_jiangli_tishi_di
        {
            get
            {
                if (_img_jiangli_tishi_di == null)
                {
                    _img_jiangli_tishi_di = m_uiTrans.FindUEComponent<UEImage>("safetyarea/bottomleft/jiangli_tishi_di");
                }

                return _img_jiangli_tishi_di;
            }
        }
        #endregion

        #region safetyarea/bottomleft/jiangliBtn
        /// <summary>
        /// Button whose click OnCreate binds to On_ClickBtn_jiangliBtn.
        /// </summary>
        private UETMPButton _btn_jiangliBtn;

        public UETMPButton btn_jiangliBtn
        {
            get
            {
                if (_btn_jiangliBtn == null)
                {
                    _btn_jiangliBtn = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/bottomleft/jiangliBtn");
                }

                return _btn_jiangliBtn;
            }
        }
        #endregion

        #region safetyarea/bottomleft/jiangliBtn/Text
        /// <summary>
        /// The Text child of jiangliBtn, suffixed _2 as the third Text leaf exposed by this class.
        /// </summary>
        private UETMPText _txt_Text_2;

        public UETMPText txt_Text_2
        {
            get
            {
                if (_txt_Text_2 == null)
                {
                    _txt_Text_2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/bottomleft/jiangliBtn/Text");
                }

                return _txt_Text_2;
            }
        }
        #endregion

        #region safetyarea/bottomleft/hongdian
        /// <summary>
        /// Image under bottomleft beside jiangliBtn, not a child of the button, so its path does
        /// not pass through jiangliBtn.
        /// </summary>
        private UEImage _img_hongdian;

        public UEImage img_hongdian
        {
            get
            {
                if (_img_hongdian == null)
                {
                    _img_hongdian = m_uiTrans.FindUEComponent<UEImage>("safetyarea/bottomleft/hongdian");
                }

                return _img_hongdian;
            }
        }
        #endregion

        #region safetyarea/bottomleft/jianglishuoming_h28
        /// <summary>
        /// Text placed directly under bottomleft.
        /// </summary>
        private UETMPText _txt_jianglishuoming_h28;

        public UETMPText txt_jianglishuoming_h28
        {
            get
            {
                if (_txt_jianglishuoming_h28 == null)
                {
                    _txt_jianglishuoming_h28 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/bottomleft/jianglishuoming_h28");
                }

                return _txt_jianglishuoming_h28;
            }
        }
        #endregion

        #region safetyarea/bottomleft/nextPt
        /// <summary>
        /// Container under bottomleft found by its fixed path like the rest.
        /// </summary>
        private UEContainer _cont_nextPt;

        public UEContainer cont_nextPt
        {
            get
            {
                if (_cont_nextPt == null)
                {
                    _cont_nextPt = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/bottomleft/nextPt");
                }

                return _cont_nextPt;
            }
        }
        #endregion

        #region safetyarea/topleft
        /// <summary>
        /// Container for the top-left elements: title background, title text, help and back
        /// buttons.
        /// </summary>
        private UEContainer _cont_topleft;

        public UEContainer cont_topleft
        {
            get
            {
                if (_cont_topleft == null)
                {
                    _cont_topleft = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/topleft");
                }

                return _cont_topleft;
            }
        }
        #endregion

        #region safetyarea/topleft/common_title_di
        /// <summary>
        /// Image placed directly under topleft.
        /// </summary>
        private UEImage _img_common_title_di;

        public UEImage img_common_title_di
        {
            get
            {
                if (_img_common_title_di == null)
                {
                    _img_common_title_di = m_uiTrans.FindUEComponent<UEImage>("safetyarea/topleft/common_title_di");
                }

                return _img_common_title_di;
            }
        }
        #endregion

        #region safetyarea/topleft/title_s48
        /// <summary>
        /// Text placed directly under topleft.
        /// </summary>
        private UETMPText _txt_title_s48;

        public UETMPText txt_title_s48
        {
            get
            {
                if (_txt_title_s48 == null)
                {
                    _txt_title_s48 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/topleft/title_s48");
                }

                return _txt_title_s48;
            }
        }
        #endregion

        #region safetyarea/topleft/helpbtn
        /// <summary>
        /// Button whose click OnCreate binds to On_ClickBtn_helpbtn.
        /// </summary>
        private UETMPButton _btn_helpbtn;

        public UETMPButton btn_helpbtn
        {
            get
            {
                if (_btn_helpbtn == null)
                {
                    _btn_helpbtn = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/topleft/helpbtn");
                }

                return _btn_helpbtn;
            }
        }
        #endregion

        #region safetyarea/topleft/back
        /// <summary>
        /// Button whose click OnCreate binds to On_ClickBtn_back.
        /// </summary>
        private UETMPButton _btn_back;

        public UETMPButton btn_back
        {
            get
            {
                if (_btn_back == null)
                {
                    _btn_back = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/topleft/back");
                }

                return _btn_back;
            }
        }
        #endregion

        #endregion
        #region ClickCallBack
        /// <summary>
        /// Runs base setup before wiring clicks, so anything the base prepares, such as m_uiTrans,
        /// exists before the button properties do their first lookups.
        /// </summary>
        protected override bool OnCreate()
		{
			// The base return value is discarded; this override decides its own result.
			base.OnCreate();
			// Each call reads a button property, so all seven buttons are looked up and cached
			// here, and each binds to its own handler; because the handlers are virtual, a
			// subclass override runs on click without re-registering.
			btn_xinxibtn.AddClickAction(On_ClickBtn_xinxibtn);
			btn_kaizhan.AddClickAction(On_ClickBtn_kaizhan);
			btn_tiaozheng.AddClickAction(On_ClickBtn_tiaozheng);
			btn_tishijian.AddClickAction(On_ClickBtn_tishijian);
			btn_jiangliBtn.AddClickAction(On_ClickBtn_jiangliBtn);
			btn_helpbtn.AddClickAction(On_ClickBtn_helpbtn);
			// The last binding; after this all seven buttons and only these seven are wired, while
			// the other properties stay unresolved until first read.
			btn_back.AddClickAction(On_ClickBtn_back);
			// Returns true whatever base.OnCreate returned.
			return true;
		}

		/// <summary>
		/// safetyarea/right/boss_xinxi/xinxibtn
		/// </summary>
		public virtual void On_ClickBtn_xinxibtn(GameObject btnGo){}

		/// <summary>
		/// safetyarea/bottomright/kaizhan
		/// </summary>
		public virtual void On_ClickBtn_kaizhan(GameObject btnGo){}

		/// <summary>
		/// safetyarea/bottomright/tiaozheng
		/// </summary>
		public virtual void On_ClickBtn_tiaozheng(GameObject btnGo){}

		/// <summary>
		/// safetyarea/left/tishijian
		/// </summary>
		public virtual void On_ClickBtn_tishijian(GameObject btnGo){}

		/// <summary>
		/// safetyarea/bottomleft/jiangliBtn
		/// </summary>
		public virtual void On_ClickBtn_jiangliBtn(GameObject btnGo){}

		/// <summary>
		/// safetyarea/topleft/helpbtn
		/// </summary>
		public virtual void On_ClickBtn_helpbtn(GameObject btnGo){}

		/// <summary>
		/// safetyarea/topleft/back
		/// </summary>
		public virtual void On_ClickBtn_back(GameObject btnGo){}
		#endregion
    }
}
