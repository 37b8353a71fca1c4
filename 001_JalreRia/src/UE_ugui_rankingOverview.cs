/*
 * Binds a fixed UI hierarchy to typed accessors and connects its dropdown and buttons to handler
 * methods that a subclass can override. Each public property finds one component by a
 * slash-separated path under m_uiTrans, which this class uses but does not declare, so it comes
 * from UGUIBase. The property stores the result in a private field, so the search runs only until
 * it first returns a non-null reference. OnCreate runs the base creation and then registers one
 * value-changed handler and eight click handlers, which makes those nine components resolve during
 * creation while the rest resolve on first read. Every handler here is an empty virtual method, so
 * any response to input has to come from an override.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UEGUI;
using TMPro;
namespace JalreRia
{
    /// <summary>
    /// Holds no state other than the cached component references. Each private field is written
    /// only inside its own property getter, so code outside the getter sees null in a field until
    /// the matching property has been read at least once. A subclass therefore has to go through
    /// the public properties, since the fields are private.
    /// </summary>
    public class UE_ugui_rankingOverview : UGUIBase
    {
        /// <summary>
        /// Every path in this class begins with "safetyarea", so renaming or moving that node in
        /// the hierarchy breaks every accessor, not only this one.
        /// </summary>
        private UEContainer _cont_safetyarea;
        public UEContainer cont_safetyarea
        {
            get
            {
                // The null test makes the lookup lazy: the first read does the path search and
                // later reads return the stored reference. If a search returns null, the field
                // stays null and the next read searches again, so a node that is missing is
                // searched for on every access. The same pattern repeats unchanged in every
                // property below.
                if (_cont_safetyarea == null)
                {
                    // The path is relative to m_uiTrans, so m_uiTrans must already point at the
                    // root of this view when any property is first read. A read made earlier
                    // searches from whatever m_uiTrans holds at that moment.
                    _cont_safetyarea = m_uiTrans.FindUEComponent<UEContainer>("safetyarea");
                }
                return _cont_safetyarea;
            }
        }

        /// <summary>
        /// This raw image and the center, left and topleft containers are the four direct children
        /// of safetyarea that this class exposes. None of the handlers or registrations here use
        /// it.
        /// </summary>
        private UERawImage _rimg_common_ranking;
        public UERawImage rimg_common_ranking
        {
            get
            {
                if (_rimg_common_ranking == null)
                {
                    _rimg_common_ranking = m_uiTrans.FindUEComponent<UERawImage>("safetyarea/common_ranking");
                }
                return _rimg_common_ranking;
            }
        }

        /// <summary>
        /// All list, header, own-row, top-three, dropdown and empty-state accessors resolve under
        /// safetyarea/center, so moving that node means editing each of those paths.
        /// </summary>
        private UEContainer _cont_center;
        public UEContainer cont_center
        {
            get
            {
                if (_cont_center == null)
                {
                    _cont_center = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center");
                }
                return _cont_center;
            }
        }

        /// <summary>
        /// Loop scroll view for the list area. No item template, data source or refresh call is set
        /// up in this class; it only exposes the component.
        /// </summary>
        private UELoopScrollView _lscv_paiming_ScrollView;
        public UELoopScrollView lscv_paiming_ScrollView
        {
            get
            {
                if (_lscv_paiming_ScrollView == null)
                {
                    _lscv_paiming_ScrollView = m_uiTrans.FindUEComponent<UELoopScrollView>("safetyarea/center/paiming_ScrollView");
                }
                return _lscv_paiming_ScrollView;
            }
        }

        /// <summary>
        /// This node is reached through the scroll view's Viewport child. Once resolved, the stored
        /// reference keeps being returned even if the node is later moved, while a first read made
        /// after such a move would not match this path.
        /// </summary>
        private UEContainer _cont_uguiRankitem;
        public UEContainer cont_uguiRankitem
        {
            get
            {
                if (_cont_uguiRankitem == null)
                {
                    _cont_uguiRankitem = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/paiming_ScrollView/Viewport/uguiRankitem");
                }
                return _cont_uguiRankitem;
            }
        }

        /// <summary>
        /// The leixing node holds an image that has the same name as its parent, which is why
        /// "leixing" appears twice in the path, plus the five title texts declared below.
        /// </summary>
        private UEImage _img_leixing;
        public UEImage img_leixing
        {
            get
            {
                if (_img_leixing == null)
                {
                    _img_leixing = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/leixing/leixing");
                }
                return _img_leixing;
            }
        }

        /// <summary>
        /// This and the next four texts share the center/leixing parent. Each gets its own field,
        /// so reading one does not resolve the others.
        /// </summary>
        private UETMPText _txt_title_paiming;
        public UETMPText txt_title_paiming
        {
            get
            {
                if (_txt_title_paiming == null)
                {
                    _txt_title_paiming = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/leixing/title_paiming");
                }
                return _txt_title_paiming;
            }
        }

        private UETMPText _txt_title_wanjiaxinxi;
        public UETMPText txt_title_wanjiaxinxi
        {
            get
            {
                if (_txt_title_wanjiaxinxi == null)
                {
                    _txt_title_wanjiaxinxi = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/leixing/title_wanjiaxinxi");
                }
                return _txt_title_wanjiaxinxi;
            }
        }

        private UETMPText _txt_title_fubenmingzi;
        public UETMPText txt_title_fubenmingzi
        {
            get
            {
                if (_txt_title_fubenmingzi == null)
                {
                    _txt_title_fubenmingzi = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/leixing/title_fubenmingzi");
                }
                return _txt_title_fubenmingzi;
            }
        }

        private UETMPText _txt_title_dengji;
        public UETMPText txt_title_dengji
        {
            get
            {
                if (_txt_title_dengji == null)
                {
                    _txt_title_dengji = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/leixing/title_dengji");
                }
                return _txt_title_dengji;
            }
        }

        private UETMPText _txt_title_shijiani;
        public UETMPText txt_title_shijiani
        {
            get
            {
                if (_txt_title_shijiani == null)
                {
                    _txt_title_shijiani = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/leixing/title_shijiani");
                }
                return _txt_title_shijiani;
            }
        }

        /// <summary>
        /// The fifteen accessors from here through img_txt_weishangbang all resolve under
        /// center/wode. A change to that node's name or position affects every one of their paths.
        /// </summary>
        private UEImage _img_wo_list;
        public UEImage img_wo_list
        {
            get
            {
                if (_img_wo_list == null)
                {
                    _img_wo_list = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/wode/wo_list");
                }
                return _img_wo_list;
            }
        }

        /// <summary>
        /// This is the deepest path under wode, five levels down through jiaose_chaoxiao,
        /// jiaose_xiao and jiaose. Any of those intermediate nodes being renamed breaks this
        /// lookup.
        /// </summary>
        private UEImage _img_wj_longma_size50;
        public UEImage img_wj_longma_size50
        {
            get
            {
                if (_img_wj_longma_size50 == null)
                {
                    _img_wj_longma_size50 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/wode/jiaose_chaoxiao/jiaose_xiao/jiaose/wj_longma_size50");
                }
                return _img_wj_longma_size50;
            }
        }

        /// <summary>
        /// The property name differs from the node it finds: the last path segment is
        /// ugui_common_playerHead. When tracing this accessor in the hierarchy, search by the path
        /// string, not by the property name.
        /// </summary>
        private UEContainer _cont_player_yuan_xinxi;
        public UEContainer cont_player_yuan_xinxi
        {
            get
            {
                if (_cont_player_yuan_xinxi == null)
                {
                    _cont_player_yuan_xinxi = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/wode/jiaose_chaoxiao/jiaose_xiao/ugui_common_playerHead");
                }
                return _cont_player_yuan_xinxi;
            }
        }

        /// <summary>
        /// The four _h34 texts under wode are siblings. Each is resolved on its own, so a subclass
        /// setting all four triggers four separate first-time searches.
        /// </summary>
        private UETMPText _txt_wodename_h34;
        public UETMPText txt_wodename_h34
        {
            get
            {
                if (_txt_wodename_h34 == null)
                {
                    _txt_wodename_h34 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/wode/wodename_h34");
                }
                return _txt_wodename_h34;
            }
        }

        private UETMPText _txt_score_h34;
        public UETMPText txt_score_h34
        {
            get
            {
                if (_txt_score_h34 == null)
                {
                    _txt_score_h34 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/wode/score_h34");
                }
                return _txt_score_h34;
            }
        }

        private UETMPText _txt_fuben_h34;
        public UETMPText txt_fuben_h34
        {
            get
            {
                if (_txt_fuben_h34 == null)
                {
                    _txt_fuben_h34 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/wode/fuben_h34");
                }
                return _txt_fuben_h34;
            }
        }

        private UETMPText _txt_level_h34;
        public UETMPText txt_level_h34
        {
            get
            {
                if (_txt_level_h34 == null)
                {
                    _txt_level_h34 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/wode/level_h34");
                }
                return _txt_level_h34;
            }
        }

        /// <summary>
        /// LevelName, declared next, is a child of this bossLevel node. In Unity, deactivating
        /// bossLevel's GameObject would therefore also hide that text.
        /// </summary>
        private UEImage _img_bossLevel;
        public UEImage img_bossLevel
        {
            get
            {
                if (_img_bossLevel == null)
                {
                    _img_bossLevel = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/wode/bossLevel");
                }
                return _img_bossLevel;
            }
        }

        /// <summary>
        /// The path runs through bossLevel, so this text resolves only while the hierarchy keeps it
        /// nested under that image node.
        /// </summary>
        private UETMPText _txt_LevelName;
        public UETMPText txt_LevelName
        {
            get
            {
                if (_txt_LevelName == null)
                {
                    _txt_LevelName = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/wode/bossLevel/LevelName");
                }
                return _txt_LevelName;
            }
        }

        /// <summary>
        /// This image and the one declared next are siblings directly under wode. Neither is set in
        /// this class.
        /// </summary>
        private UEImage _img_paiming_numdi;
        public UEImage img_paiming_numdi
        {
            get
            {
                if (_img_paiming_numdi == null)
                {
                    _img_paiming_numdi = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/wode/paiming_numdi");
                }
                return _img_paiming_numdi;
            }
        }

        private UEImage _img_paiming_num0_9;
        public UEImage img_paiming_num0_9
        {
            get
            {
                if (_img_paiming_num0_9 == null)
                {
                    _img_paiming_num0_9 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/wode/paiming_num0_9");
                }
                return _img_paiming_num0_9;
            }
        }

        /// <summary>
        /// Three differently named icons sit side by side under wode, each with its own field. In
        /// contrast, the three identically named icon_paiming nodes under QianSanMing need suffixed
        /// property names.
        /// </summary>
        private UEImage _img_icon_paiming01;
        public UEImage img_icon_paiming01
        {
            get
            {
                if (_img_icon_paiming01 == null)
                {
                    _img_icon_paiming01 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/wode/icon_paiming01");
                }
                return _img_icon_paiming01;
            }
        }

        private UEImage _img_icon_paiming02;
        public UEImage img_icon_paiming02
        {
            get
            {
                if (_img_icon_paiming02 == null)
                {
                    _img_icon_paiming02 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/wode/icon_paiming02");
                }
                return _img_icon_paiming02;
            }
        }

        private UEImage _img_icon_paiming03;
        public UEImage img_icon_paiming03
        {
            get
            {
                if (_img_icon_paiming03 == null)
                {
                    _img_icon_paiming03 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/wode/icon_paiming03");
                }
                return _img_icon_paiming03;
            }
        }

        /// <summary>
        /// The node name starts with txt_, but the lookup asks for UEImage. The generic argument,
        /// not the node's name, decides which component type is requested.
        /// </summary>
        private UEImage _img_txt_weishangbang;
        public UEImage img_txt_weishangbang
        {
            get
            {
                if (_img_txt_weishangbang == null)
                {
                    _img_txt_weishangbang = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/wode/txt_weishangbang");
                }
                return _img_txt_weishangbang;
            }
        }

        /// <summary>
        /// QianSanMing holds three containers, declared here in the order paiming03, paiming02,
        /// paiming01. Each holds jiaose/RoleNN, a name_di image, an icon_paiming image and a
        /// nameNN_h30 text. paiming03 and paiming02 add a yaan image, while paiming01 adds
        /// paimingdiwen and yaliang instead.
        /// </summary>
        private UEContainer _cont_paiming03;
        public UEContainer cont_paiming03
        {
            get
            {
                if (_cont_paiming03 == null)
                {
                    _cont_paiming03 = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/QianSanMing/paiming03");
                }
                return _cont_paiming03;
            }
        }

        /// <summary>
        /// Role03 sits one level deeper than the other children, under a jiaose node inside
        /// paiming03. The same nesting applies to Role02 and Role01.
        /// </summary>
        private UEImage _img_Role03;
        public UEImage img_Role03
        {
            get
            {
                if (_img_Role03 == null)
                {
                    _img_Role03 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/QianSanMing/paiming03/jiaose/Role03");
                }
                return _img_Role03;
            }
        }

        /// <summary>
        /// Under paiming03 the child is named name_di01, not name_di03. Because paiming01 also has
        /// a name_di01 child, that later one is exposed as img_name_di01_1.
        /// </summary>
        private UEImage _img_name_di01;
        public UEImage img_name_di01
        {
            get
            {
                if (_img_name_di01 == null)
                {
                    _img_name_di01 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/QianSanMing/paiming03/name_di01");
                }
                return _img_name_di01;
            }
        }

        /// <summary>
        /// Both paiming03 and paiming02 have a child named yaan. This one is declared first and
        /// keeps the plain name, and the paiming02 child becomes img_yaan_1.
        /// </summary>
        private UEImage _img_yaan;
        public UEImage img_yaan
        {
            get
            {
                if (_img_yaan == null)
                {
                    _img_yaan = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/QianSanMing/paiming03/yaan");
                }
                return _img_yaan;
            }
        }

        /// <summary>
        /// Three nodes are named icon_paiming. paiming03's maps to img_icon_paiming, paiming02's to
        /// img_icon_paiming_1 and paiming01's to img_icon_paiming_2, so the suffix follows
        /// declaration order, not the digit in the container name.
        /// </summary>
        private UEImage _img_icon_paiming;
        public UEImage img_icon_paiming
        {
            get
            {
                if (_img_icon_paiming == null)
                {
                    _img_icon_paiming = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/QianSanMing/paiming03/icon_paiming");
                }
                return _img_icon_paiming;
            }
        }

        /// <summary>
        /// The digit in each name text matches its container: name03_h30 under paiming03,
        /// name02_h30 under paiming02 and name01_h30 under paiming01.
        /// </summary>
        private UETMPText _txt_name03_h30;
        public UETMPText txt_name03_h30
        {
            get
            {
                if (_txt_name03_h30 == null)
                {
                    _txt_name03_h30 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/QianSanMing/paiming03/name03_h30");
                }
                return _txt_name03_h30;
            }
        }

        private UEContainer _cont_paiming02;
        public UEContainer cont_paiming02
        {
            get
            {
                if (_cont_paiming02 == null)
                {
                    _cont_paiming02 = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/QianSanMing/paiming02");
                }
                return _cont_paiming02;
            }
        }

        private UEImage _img_Role02;
        public UEImage img_Role02
        {
            get
            {
                if (_img_Role02 == null)
                {
                    _img_Role02 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/QianSanMing/paiming02/jiaose/Role02");
                }
                return _img_Role02;
            }
        }

        /// <summary>
        /// paiming02 is the only container whose name_di digit matches its own, so this property
        /// needs no suffix.
        /// </summary>
        private UEImage _img_name_di02;
        public UEImage img_name_di02
        {
            get
            {
                if (_img_name_di02 == null)
                {
                    _img_name_di02 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/QianSanMing/paiming02/name_di02");
                }
                return _img_name_di02;
            }
        }

        /// <summary>
        /// This is the second yaan node, the one under paiming02. The _1 suffix only keeps it apart
        /// from img_yaan and says nothing about the node itself.
        /// </summary>
        private UEImage _img_yaan_1;
        public UEImage img_yaan_1
        {
            get
            {
                if (_img_yaan_1 == null)
                {
                    _img_yaan_1 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/QianSanMing/paiming02/yaan");
                }
                return _img_yaan_1;
            }
        }

        /// <summary>
        /// The middle of the three icon_paiming lookups. Confusing it with img_icon_paiming_2 would
        /// update the paiming01 icon instead.
        /// </summary>
        private UEImage _img_icon_paiming_1;
        public UEImage img_icon_paiming_1
        {
            get
            {
                if (_img_icon_paiming_1 == null)
                {
                    _img_icon_paiming_1 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/QianSanMing/paiming02/icon_paiming");
                }
                return _img_icon_paiming_1;
            }
        }

        private UETMPText _txt_name02_h30;
        public UETMPText txt_name02_h30
        {
            get
            {
                if (_txt_name02_h30 == null)
                {
                    _txt_name02_h30 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/QianSanMing/paiming02/name02_h30");
                }
                return _txt_name02_h30;
            }
        }

        private UEContainer _cont_paiming01;
        public UEContainer cont_paiming01
        {
            get
            {
                if (_cont_paiming01 == null)
                {
                    _cont_paiming01 = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/QianSanMing/paiming01");
                }
                return _cont_paiming01;
            }
        }

        /// <summary>
        /// paimingdiwen exists only under paiming01, so the three containers cannot be driven by
        /// one loop over identical child paths.
        /// </summary>
        private UEImage _img_paimingdiwen;
        public UEImage img_paimingdiwen
        {
            get
            {
                if (_img_paimingdiwen == null)
                {
                    _img_paimingdiwen = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/QianSanMing/paiming01/paimingdiwen");
                }
                return _img_paimingdiwen;
            }
        }

        private UEImage _img_Role01;
        public UEImage img_Role01
        {
            get
            {
                if (_img_Role01 == null)
                {
                    _img_Role01 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/QianSanMing/paiming01/jiaose/Role01");
                }
                return _img_Role01;
            }
        }

        /// <summary>
        /// This path ends in the same segment as img_name_di01 but sits under paiming01. The two
        /// properties refer to different nodes.
        /// </summary>
        private UEImage _img_name_di01_1;
        public UEImage img_name_di01_1
        {
            get
            {
                if (_img_name_di01_1 == null)
                {
                    _img_name_di01_1 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/QianSanMing/paiming01/name_di01");
                }
                return _img_name_di01_1;
            }
        }

        /// <summary>
        /// paiming01 has yaliang where the other two containers have yaan.
        /// </summary>
        private UEImage _img_yaliang;
        public UEImage img_yaliang
        {
            get
            {
                if (_img_yaliang == null)
                {
                    _img_yaliang = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/QianSanMing/paiming01/yaliang");
                }
                return _img_yaliang;
            }
        }

        /// <summary>
        /// The third icon_paiming lookup, the one under paiming01. Its suffix _2 reflects that it
        /// is declared last, not its container's digit.
        /// </summary>
        private UEImage _img_icon_paiming_2;
        public UEImage img_icon_paiming_2
        {
            get
            {
                if (_img_icon_paiming_2 == null)
                {
                    _img_icon_paiming_2 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/QianSanMing/paiming01/icon_paiming");
                }
                return _img_icon_paiming_2;
            }
        }

        private UETMPText _txt_name01_h30;
        public UETMPText txt_name01_h30
        {
            get
            {
                if (_txt_name01_h30 == null)
                {
                    _txt_name01_h30 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/QianSanMing/paiming01/name01_h30");
                }
                return _txt_name01_h30;
            }
        }

        /// <summary>
        /// OnCreate attaches On_drop_Dropdown to this component, so the first read happens during
        /// creation rather than lazily.
        /// </summary>
        private UEDropdown _drop_Dropdown;
        public UEDropdown drop_Dropdown
        {
            get
            {
                if (_drop_Dropdown == null)
                {
                    _drop_Dropdown = m_uiTrans.FindUEComponent<UEDropdown>("safetyarea/center/Dropdown");
                }
                return _drop_Dropdown;
            }
        }

        /// <summary>
        /// The only text accessor here that is looked up as UEText rather than UETMPText. The
        /// generic argument must stay UEText for this property's declared type to hold.
        /// </summary>
        private UEText _txt_Label;
        public UEText txt_Label
        {
            get
            {
                if (_txt_Label == null)
                {
                    _txt_Label = m_uiTrans.FindUEComponent<UEText>("safetyarea/center/Dropdown/Label");
                }
                return _txt_Label;
            }
        }

        /// <summary>
        /// A child of the dropdown. Nothing in this class changes it; it is exposed only for
        /// overrides.
        /// </summary>
        private UEImage _img_Arrow;
        public UEImage img_Arrow
        {
            get
            {
                if (_img_Arrow == null)
                {
                    _img_Arrow = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/Dropdown/Arrow");
                }
                return _img_Arrow;
            }
        }

        /// <summary>
        /// The wu container holds kong_wen and tishi_h34. This class exposes them but never shows
        /// or hides them itself.
        /// </summary>
        private UEContainer _cont_wu;
        public UEContainer cont_wu
        {
            get
            {
                if (_cont_wu == null)
                {
                    _cont_wu = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/wu");
                }
                return _cont_wu;
            }
        }

        private UEImage _img_kong_wen;
        public UEImage img_kong_wen
        {
            get
            {
                if (_img_kong_wen == null)
                {
                    _img_kong_wen = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/wu/kong_wen");
                }
                return _img_kong_wen;
            }
        }

        private UETMPText _txt_tishi_h34;
        public UETMPText txt_tishi_h34
        {
            get
            {
                if (_txt_tishi_h34 == null)
                {
                    _txt_tishi_h34 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/wu/tishi_h34");
                }
                return _txt_tishi_h34;
            }
        }

        /// <summary>
        /// Parent of zuoqieye, which holds seven tab groups. Each group follows the pattern
        /// zuoqieye/X/X for the button and zuoqieye/X/X_highlight for a paired container. The
        /// highlight containers are exposed, but no code here switches them on or off.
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

        private UEImage _img_zuoqieyeDi;
        public UEImage img_zuoqieyeDi
        {
            get
            {
                if (_img_zuoqieyeDi == null)
                {
                    _img_zuoqieyeDi = m_uiTrans.FindUEComponent<UEImage>("safetyarea/left/zuoqieye/zuoqieyeDi");
                }
                return _img_zuoqieyeDi;
            }
        }

        /// <summary>
        /// The button is the inner node of the same name, one level below the zhanli group.
        /// OnCreate registers its click handler, so this getter runs during creation.
        /// </summary>
        private UETMPButton _btn_zhanli;
        public UETMPButton btn_zhanli
        {
            get
            {
                if (_btn_zhanli == null)
                {
                    _btn_zhanli = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/left/zuoqieye/zhanli/zhanli");
                }
                return _btn_zhanli;
            }
        }

        /// <summary>
        /// Three buttons each have a child named Text. They map to txt_Text, txt_Text_1 and
        /// txt_Text_2 in the declaration order zhanli, xixing, duanwei. The four tabs declared
        /// later expose no Text child.
        /// </summary>
        private UETMPText _txt_Text;
        public UETMPText txt_Text
        {
            get
            {
                if (_txt_Text == null)
                {
                    _txt_Text = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/left/zuoqieye/zhanli/zhanli/Text");
                }
                return _txt_Text;
            }
        }

        /// <summary>
        /// The highlight container is a sibling of the button, not its child, so its path stops at
        /// the zhanli group rather than at the button node.
        /// </summary>
        private UEContainer _cont_zhanli_highlight;
        public UEContainer cont_zhanli_highlight
        {
            get
            {
                if (_cont_zhanli_highlight == null)
                {
                    _cont_zhanli_highlight = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/left/zuoqieye/zhanli/zhanli_highlight");
                }
                return _cont_zhanli_highlight;
            }
        }

        /// <summary>
        /// ZuoqieyeBTN02 appears inside each of the first three highlight containers, giving
        /// img_ZuoqieyeBTN02, _1 and _2. The later four tabs expose only their highlight container,
        /// not its children.
        /// </summary>
        private UEImage _img_ZuoqieyeBTN02;
        public UEImage img_ZuoqieyeBTN02
        {
            get
            {
                if (_img_ZuoqieyeBTN02 == null)
                {
                    _img_ZuoqieyeBTN02 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/left/zuoqieye/zhanli/zhanli_highlight/ZuoqieyeBTN02");
                }
                return _img_ZuoqieyeBTN02;
            }
        }

        /// <summary>
        /// The _s38 texts sit inside the highlight containers, while the plain Text children sit
        /// inside the buttons.
        /// </summary>
        private UETMPText _txt_zhanli_s38;
        public UETMPText txt_zhanli_s38
        {
            get
            {
                if (_txt_zhanli_s38 == null)
                {
                    _txt_zhanli_s38 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/left/zuoqieye/zhanli/zhanli_highlight/zhanli_s38");
                }
                return _txt_zhanli_s38;
            }
        }

        /// <summary>
        /// Same two-level layout as zhanli: the xixing group contains a xixing button and a
        /// xixing_highlight sibling.
        /// </summary>
        private UETMPButton _btn_xixing;
        public UETMPButton btn_xixing
        {
            get
            {
                if (_btn_xixing == null)
                {
                    _btn_xixing = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/left/zuoqieye/xixing/xixing");
                }
                return _btn_xixing;
            }
        }

        private UETMPText _txt_Text_1;
        public UETMPText txt_Text_1
        {
            get
            {
                if (_txt_Text_1 == null)
                {
                    _txt_Text_1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/left/zuoqieye/xixing/xixing/Text");
                }
                return _txt_Text_1;
            }
        }

        private UEContainer _cont_xixing_highlight;
        public UEContainer cont_xixing_highlight
        {
            get
            {
                if (_cont_xixing_highlight == null)
                {
                    _cont_xixing_highlight = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/left/zuoqieye/xixing/xixing_highlight");
                }
                return _cont_xixing_highlight;
            }
        }

        /// <summary>
        /// The _1 suffix comes from the repeated node name ZuoqieyeBTN02; this one is the copy
        /// inside xixing_highlight.
        /// </summary>
        private UEImage _img_ZuoqieyeBTN02_1;
        public UEImage img_ZuoqieyeBTN02_1
        {
            get
            {
                if (_img_ZuoqieyeBTN02_1 == null)
                {
                    _img_ZuoqieyeBTN02_1 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/left/zuoqieye/xixing/xixing_highlight/ZuoqieyeBTN02");
                }
                return _img_ZuoqieyeBTN02_1;
            }
        }

        private UETMPText _txt_xixing_s38;
        public UETMPText txt_xixing_s38
        {
            get
            {
                if (_txt_xixing_s38 == null)
                {
                    _txt_xixing_s38 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/left/zuoqieye/xixing/xixing_highlight/xixing_s38");
                }
                return _txt_xixing_s38;
            }
        }

        /// <summary>
        /// The last of the three tabs whose children are exposed individually.
        /// </summary>
        private UETMPButton _btn_duanwei;
        public UETMPButton btn_duanwei
        {
            get
            {
                if (_btn_duanwei == null)
                {
                    _btn_duanwei = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/left/zuoqieye/duanwei/duanwei");
                }
                return _btn_duanwei;
            }
        }

        private UETMPText _txt_Text_2;
        public UETMPText txt_Text_2
        {
            get
            {
                if (_txt_Text_2 == null)
                {
                    _txt_Text_2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/left/zuoqieye/duanwei/duanwei/Text");
                }
                return _txt_Text_2;
            }
        }

        private UEContainer _cont_duanwei_highlight;
        public UEContainer cont_duanwei_highlight
        {
            get
            {
                if (_cont_duanwei_highlight == null)
                {
                    _cont_duanwei_highlight = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/left/zuoqieye/duanwei/duanwei_highlight");
                }
                return _cont_duanwei_highlight;
            }
        }

        /// <summary>
        /// The copy of ZuoqieyeBTN02 inside duanwei_highlight, third in declaration order and so
        /// suffixed _2.
        /// </summary>
        private UEImage _img_ZuoqieyeBTN02_2;
        public UEImage img_ZuoqieyeBTN02_2
        {
            get
            {
                if (_img_ZuoqieyeBTN02_2 == null)
                {
                    _img_ZuoqieyeBTN02_2 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/left/zuoqieye/duanwei/duanwei_highlight/ZuoqieyeBTN02");
                }
                return _img_ZuoqieyeBTN02_2;
            }
        }

        private UETMPText _txt_duanwei_s38;
        public UETMPText txt_duanwei_s38
        {
            get
            {
                if (_txt_duanwei_s38 == null)
                {
                    _txt_duanwei_s38 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/left/zuoqieye/duanwei/duanwei_highlight/duanwei_s38");
                }
                return _txt_duanwei_s38;
            }
        }

        /// <summary>
        /// The third direct child of safetyarea used here. It holds the title backdrop, the back
        /// button and the title text.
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

        /// <summary>
        /// OnCreate attaches On_ClickBtn_back to this button, so it resolves during creation.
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

        /// <summary>
        /// bossWar and the three tabs after it live under the same zuoqieye node as zhanli,
        /// although they are declared after the topleft group. Declaration order has no effect on
        /// any lookup.
        /// </summary>
        private UETMPButton _btn_bossWar;
        public UETMPButton btn_bossWar
        {
            get
            {
                if (_btn_bossWar == null)
                {
                    _btn_bossWar = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/left/zuoqieye/bossWar/bossWar");
                }
                return _btn_bossWar;
            }
        }

        /// <summary>
        /// The property is spelled cont_bossWari_highlight, while its field and its node are named
        /// bossWar_highlight. Callers must use the property's spelling.
        /// </summary>
        private UEContainer _cont_bossWar_highlight;
        public UEContainer cont_bossWari_highlight
        {
            get
            {
                if (_cont_bossWar_highlight == null)
                {
                    _cont_bossWar_highlight = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/left/zuoqieye/bossWar/bossWar_highlight");
                }
                return _cont_bossWar_highlight;
            }
        }

        /// <summary>
        /// sportPK follows the same button and highlight sibling layout as the other tabs.
        /// </summary>
        private UETMPButton _btn_sportPK;
        public UETMPButton btn_sportPK
        {
            get
            {
                if (_btn_sportPK == null)
                {
                    _btn_sportPK = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/left/zuoqieye/sportPK/sportPK");
                }
                return _btn_sportPK;
            }
        }

        private UEContainer _cont_sportPK_highlight;
        public UEContainer cont_sportPK_highlight
        {
            get
            {
                if (_cont_sportPK_highlight == null)
                {
                    _cont_sportPK_highlight = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/left/zuoqieye/sportPK/sportPK_highlight");
                }
                return _cont_sportPK_highlight;
            }
        }

        /// <summary>
        /// guildRank's button and highlight sit under a guildRank group inside zuoqieye, like the
        /// other tabs.
        /// </summary>
        private UETMPButton _btn_guildRank;
        public UETMPButton btn_guildRank
        {
            get
            {
                if (_btn_guildRank == null)
                {
                    _btn_guildRank = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/left/zuoqieye/guildRank/guildRank");
                }
                return _btn_guildRank;
            }
        }

        private UEContainer _cont_guildRank_highlight;
        public UEContainer cont_guildRank_highlight
        {
            get
            {
                if (_cont_guildRank_highlight == null)
                {
                    _cont_guildRank_highlight = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/left/zuoqieye/guildRank/guildRank_highlight");
                }
                return _cont_guildRank_highlight;
            }
        }

        /// <summary>
        /// guildCopy is the last tab declared. Its handler is registered before the back button in
        /// OnCreate.
        /// </summary>
        private UETMPButton _btn_guildCopy;
        public UETMPButton btn_guildCopy
        {
            get
            {
                if (_btn_guildCopy == null)
                {
                    _btn_guildCopy = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/left/zuoqieye/guildCopy/guildCopy");
                }
                return _btn_guildCopy;
            }
        }

        private UEContainer _cont_guildCopy_highlight;
        public UEContainer cont_guildCopy_highlight
        {
            get
            {
                if (_cont_guildCopy_highlight == null)
                {
                    _cont_guildCopy_highlight = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/left/zuoqieye/guildCopy/guildCopy_highlight");
                }
                return _cont_guildCopy_highlight;
            }
        }

        /// <summary>
        /// Returns true regardless of what base.OnCreate returns. Each registration reads a
        /// property, so the dropdown and all eight buttons are resolved here. Because each handler
        /// is virtual, the registered delegate calls a subclass override if one exists.
        /// </summary>
        protected override bool OnCreate()
        {
            // Base creation runs first, before any getter searches under m_uiTrans, so that
            // reference must be valid at this point.
            base.OnCreate();
            // The only value-changed registration; every other registration below is a click
            // action.
            drop_Dropdown.AddValueChangedAction(On_drop_Dropdown);
            btn_zhanli.AddClickAction(On_ClickBtn_zhanli);
            btn_xixing.AddClickAction(On_ClickBtn_xixing);
            btn_duanwei.AddClickAction(On_ClickBtn_duanwei);
            // bossWar, sportPK, guildRank and guildCopy are wired the same way as the first three
            // tabs. Each button has its own handler rather than one shared method.
            btn_bossWar.AddClickAction(On_ClickBtn_bossWar);
            btn_sportPK.AddClickAction(On_ClickBtn_sportPK);
            btn_guildRank.AddClickAction(On_ClickBtn_guildRank);
            btn_guildCopy.AddClickAction(On_ClickBtn_guildCopy);
            // The back button is registered last. The order only affects which getter runs first,
            // since each registration targets a different component.
            btn_back.AddClickAction(On_ClickBtn_back);
            return true;
        }

        /// <summary>
        /// Empty hook that receives the int passed by the dropdown's value-changed action
        /// registered in OnCreate. The base version does nothing, so an override can call it or not
        /// without any change in effect.
        /// </summary>
        public virtual void On_drop_Dropdown(int value)
        {
        }
        /// <summary>
        /// Receives the GameObject passed by the click action for btn_zhanli. Like every handler
        /// below it, it does nothing until overridden.
        /// </summary>
        public virtual void On_ClickBtn_zhanli(GameObject btnGo)
        {
        }
        public virtual void On_ClickBtn_xixing(GameObject btnGo)
        {
        }
        public virtual void On_ClickBtn_duanwei(GameObject btnGo)
        {
        }
        /// <summary>
        /// Does nothing here. Any change to cont_bossWari_highlight or to the list when this tab is
        /// clicked has to come from an override.
        /// </summary>
        public virtual void On_ClickBtn_bossWar(GameObject btnGo)
        {
        }
        public virtual void On_ClickBtn_sportPK(GameObject btnGo)
        {
        }
        /// <summary>
        /// Wired to btn_guildRank in OnCreate. The btnGo argument lets an override tell which
        /// object raised the click without reading the property again.
        /// </summary>
        public virtual void On_ClickBtn_guildRank(GameObject btnGo)
        {
        }
        /// <summary>
        /// Registered on btn_back like the tab buttons. This method adds no behaviour of its own,
        /// so pressing back does nothing through this class alone.
        /// </summary>
        public virtual void On_ClickBtn_back(GameObject btnGo)
        {
        }
        /// <summary>
        /// Declared after the back handler but registered before it in OnCreate. The order of
        /// method declarations plays no part in wiring.
        /// </summary>
        public virtual void On_ClickBtn_guildCopy(GameObject btnGo)
        {
        }
    }
}
