/*
 * Exposes the widgets of one UGUI screen as lazily resolved, cached properties and wires its six
 * buttons to click handlers that can be overridden. Each property getter looks up a component of
 * its declared type by a slash-separated path under m_uiTrans on first read, stores it in its
 * private backing field and returns that field afterwards. OnCreate runs the base creation step,
 * then reads each button property, which triggers that button's lookup, and registers one handler
 * method on it. The handlers are virtual with empty bodies, so a derived class supplies the
 * behaviour by overriding them.
 */
using UnityEngine;
using UnityEngine.UI;
using UEGUI;
namespace JalreRia
{
    /// <summary>
    /// 代码由工具生成，请勿改动
    /// </summary>
    public class UE_ugui_westernJourney_adventrues : UGUIBase
    {
        #region  定义控件
        /// <summary>
        /// safetyarea
        /// </summary>
        private UEContainer _cont_safetyarea;
        /// <summary>
        /// Every other path in this class begins with the safetyarea segment, so this node is the
        /// common ancestor of all exposed widgets. Renaming it in the hierarchy means updating
        /// every lookup string below, not just this one.
        /// </summary>
        public UEContainer cont_safetyarea
        {
            // Like all getters here, this one defers the search until the first read instead of
            // doing it at construction. Widgets that are never read are never looked up.
            get
            {
                // The null test is the only cache guard. When a lookup succeeds, the search runs
                // once per instance. When FindUEComponent yields null, nothing is stored, and each
                // later read repeats the search.
                if(_cont_safetyarea == null)
                {
                    // The path is relative to m_uiTrans, so the result depends on what m_uiTrans
                    // refers to at the moment of the first read. The component type parameter must
                    // match what the node carries for the lookup to find it.
                    _cont_safetyarea = m_uiTrans.FindUEComponent<UEContainer>("safetyarea");
                }
                // After the first successful lookup, each read costs only the null comparison
                // above plus this return.
                return _cont_safetyarea;
            }
        }
        /// <summary>
        /// // ZHI
        /// </summary>
        private UEImage _img_XixinglixianBG02;
        /// <summary>
        /// The two background images are direct children of safetyarea and differ only by the 01/02
        /// at the end of the node name. Swapping the two strings would swap which image each
        /// property controls.
        /// </summary>
        public UEImage img_XixinglixianBG02
        {
            get
            {
                if(_img_XixinglixianBG02 == null)
                {
                    _img_XixinglixianBG02 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/XixinglixianBG02");
                }
                return _img_XixinglixianBG02;
            }
        }
        /// <summary>
        /// // ZHI
        /// </summary>
        private UEImage _img_XixinglixianBG01;
        public UEImage img_XixinglixianBG01
        {
            get
            {
                if(_img_XixinglixianBG01 == null)
                {
                    _img_XixinglixianBG01 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/XixinglixianBG01");
                }
                return _img_XixinglixianBG01;
            }
        }
        /// <summary>
        /// bottomleft
        /// </summary>
        private UEContainer _cont_bottomleft;
        /// <summary>
        /// This container groups the lower-left widgets. img_wenZUO is the only child of bottomleft
        /// that this class exposes.
        /// </summary>
        public UEContainer cont_bottomleft
        {
            get
            {
                if(_cont_bottomleft == null)
                {
                    _cont_bottomleft = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/bottomleft");
                }
                return _cont_bottomleft;
            }
        }
        /// <summary>
        /// // wenZUO
        /// </summary>
        private UEImage _img_wenZUO;
        public UEImage img_wenZUO
        {
            get
            {
                if(_img_wenZUO == null)
                {
                    // The path goes through bottomleft. If the node is moved to another group in
                    // the hierarchy, this string must follow it or the lookup will miss.
                    _img_wenZUO = m_uiTrans.FindUEComponent<UEImage>("safetyarea/bottomleft/wenZUO");
                }
                return _img_wenZUO;
            }
        }
        /// <summary>
        /// // ZHI
        /// </summary>
        private UEContainer _cont_bottomright;
        /// <summary>
        /// The lower-right group holds the KSjiaru and tiaozheng buttons, the daojishi image and
        /// text, and two images. Every property with bottomright in its path resolves beneath this
        /// node.
        /// </summary>
        public UEContainer cont_bottomright
        {
            get
            {
                if(_cont_bottomright == null)
                {
                    _cont_bottomright = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/bottomright");
                }
                return _cont_bottomright;
            }
        }
        /// <summary>
        /// // BAOZHA
        /// </summary>
        private UEImage _img_zhuangshiwen01;
        public UEImage img_zhuangshiwen01
        {
            get
            {
                if(_img_zhuangshiwen01 == null)
                {
                    // This path and the wenYOU path below share the bottomright prefix. Only the
                    // last segment picks the child.
                    _img_zhuangshiwen01 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/bottomright/zhuangshiwen01");
                }
                return _img_zhuangshiwen01;
            }
        }
        /// <summary>
        /// // guang
        /// </summary>
        private UEImage _img_wenYOU;
        public UEImage img_wenYOU
        {
            get
            {
                if(_img_wenYOU == null)
                {
                    _img_wenYOU = m_uiTrans.FindUEComponent<UEImage>("safetyarea/bottomright/wenYOU");
                }
                return _img_wenYOU;
            }
        }
        /// <summary>
        /// // pd
        /// </summary>
        private UEButton _btn_KSjiaru;
        /// <summary>
        /// OnCreate reads this property to attach On_ClickBtn_KSjiaru. As a result, this field is
        /// filled during creation rather than on some later first use, unless the lookup returned
        /// null.
        /// </summary>
        public UEButton btn_KSjiaru
        {
            get
            {
                if(_btn_KSjiaru == null)
                {
                    _btn_KSjiaru = m_uiTrans.FindUEComponent<UEButton>("safetyarea/bottomright/KSjiaru");
                }
                return _btn_KSjiaru;
            }
        }
        /// <summary>
        /// // NULL
        /// </summary>
        private UETMPText _txt_Text;
        public UETMPText txt_Text
        {
            get
            {
                if(_txt_Text == null)
                {
                    // The label is a child node literally named Text inside the KSjiaru button
                    // node. The same child name under tiaozheng, jiandan and kunnan is told apart
                    // here by the _1, _2 and _3 suffixes on the property names, not in the paths.
                    _txt_Text = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/bottomright/KSjiaru/Text");
                }
                return _txt_Text;
            }
        }
        /// <summary>
        /// // NULL
        /// </summary>
        private UEImage _img_daojishi;
        public UEImage img_daojishi
        {
            get
            {
                if(_img_daojishi == null)
                {
                    // The daojishi image and the daojishi_h48 text are siblings under bottomright,
                    // not parent and child. Each is resolved by its own full path.
                    _img_daojishi = m_uiTrans.FindUEComponent<UEImage>("safetyarea/bottomright/daojishi");
                }
                return _img_daojishi;
            }
        }
        /// <summary>
        /// // NULL
        /// </summary>
        private UETMPText _txt_daojishi_h48;
        public UETMPText txt_daojishi_h48
        {
            get
            {
                if(_txt_daojishi_h48 == null)
                {
                    // The _h48 ending is part of the node's name in the hierarchy, not a computed
                    // value. Renaming the node requires changing this literal too.
                    _txt_daojishi_h48 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/bottomright/daojishi_h48");
                }
                return _txt_daojishi_h48;
            }
        }
        /// <summary>
        /// // pd
        /// </summary>
        private UEButton _btn_tiaozheng;
        public UEButton btn_tiaozheng
        {
            get
            {
                if(_btn_tiaozheng == null)
                {
                    // Like btn_KSjiaru, this button is resolved during OnCreate, where
                    // On_ClickBtn_tiaozheng is attached to it.
                    _btn_tiaozheng = m_uiTrans.FindUEComponent<UEButton>("safetyarea/bottomright/tiaozheng");
                }
                return _btn_tiaozheng;
            }
        }
        /// <summary>
        /// // NULL
        /// </summary>
        private UETMPText _txt_Text_1;
        public UETMPText txt_Text_1
        {
            get
            {
                if(_txt_Text_1 == null)
                {
                    // The last segment is Text, the same as in txt_Text's path. Only the tiaozheng
                    // parent segment makes this a different node.
                    _txt_Text_1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/bottomright/tiaozheng/Text");
                }
                return _txt_Text_1;
            }
        }
        /// <summary>
        /// topleft
        /// </summary>
        private UEContainer _cont_topleft;
        public UEContainer cont_topleft
        {
            get
            {
                if(_cont_topleft == null)
                {
                    // The upper-left group holds the back and help buttons, a decoration image, a
                    // quality image and the cishu subgroup.
                    _cont_topleft = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/topleft");
                }
                return _cont_topleft;
            }
        }
        /// <summary>
        /// // zuoshangbao
        /// </summary>
        private UEImage _img_zhuangshiwen02;
        public UEImage img_zhuangshiwen02
        {
            get
            {
                if(_img_zhuangshiwen02 == null)
                {
                    _img_zhuangshiwen02 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/topleft/zhuangshiwen02");
                }
                return _img_zhuangshiwen02;
            }
        }
        /// <summary>
        /// // wanneng
        /// </summary>
        private UEImage _img_YX_pinzhi01;
        public UEImage img_YX_pinzhi01
        {
            get
            {
                if(_img_YX_pinzhi01 == null)
                {
                    _img_YX_pinzhi01 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/topleft/YX_pinzhi01");
                }
                return _img_YX_pinzhi01;
            }
        }
        /// <summary>
        /// // pd
        /// </summary>
        private UEButton _btn_back;
        public UEButton btn_back
        {
            get
            {
                if(_btn_back == null)
                {
                    // This is read by OnCreate to register On_ClickBtn_back. Since that handler
                    // body is empty here, a click has no effect unless a subclass overrides it.
                    _btn_back = m_uiTrans.FindUEComponent<UEButton>("safetyarea/topleft/back");
                }
                return _btn_back;
            }
        }
        /// <summary>
        /// // pd
        /// </summary>
        private UEButton _btn_helpbtn;
        public UEButton btn_helpbtn
        {
            get
            {
                if(_btn_helpbtn == null)
                {
                    // The help button is resolved at creation and bound to On_ClickBtn_helpbtn.
                    // That handler is likewise empty in this class.
                    _btn_helpbtn = m_uiTrans.FindUEComponent<UEButton>("safetyarea/topleft/helpbtn");
                }
                return _btn_helpbtn;
            }
        }
        /// <summary>
        /// // wanneng
        /// </summary>
        private UEImage _img_common_shuomingDI;
        public UEImage img_common_shuomingDI
        {
            get
            {
                if(_img_common_shuomingDI == null)
                {
                    // The path passes through a cishu node that has no property of its own. This
                    // background image and the cishu_h34 text below are siblings inside that node.
                    _img_common_shuomingDI = m_uiTrans.FindUEComponent<UEImage>("safetyarea/topleft/cishu/common_shuomingDI");
                }
                return _img_common_shuomingDI;
            }
        }
        /// <summary>
        /// // NULL
        /// </summary>
        private UETMPText _txt_cishu_h34;
        public UETMPText txt_cishu_h34
        {
            get
            {
                if(_txt_cishu_h34 == null)
                {
                    // This text node shares the cishu parent with img_common_shuomingDI, so moving
                    // cishu in the hierarchy affects both strings.
                    _txt_cishu_h34 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/topleft/cishu/cishu_h34");
                }
                return _txt_cishu_h34;
            }
        }
        /// <summary>
        /// // ZHI
        /// </summary>
        private UEContainer _cont_bottom;
        public UEContainer cont_bottom
        {
            get
            {
                if(_cont_bottom == null)
                {
                    // The bottom group holds the tongguan and shoutong images, two reward
                    // subgroups and the zhanliyaoqiu subgroup.
                    _cont_bottom = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/bottom");
                }
                return _cont_bottom;
            }
        }
        /// <summary>
        /// // neikao
        /// </summary>
        private UEImage _img_tongguan;
        public UEImage img_tongguan
        {
            get
            {
                if(_img_tongguan == null)
                {
                    // The tongguan and shoutong images sit directly under bottom. The reward item
                    // widgets are one more level down, inside the matching jiangli groups.
                    _img_tongguan = m_uiTrans.FindUEComponent<UEImage>("safetyarea/bottom/tongguan");
                }
                return _img_tongguan;
            }
        }
        /// <summary>
        /// // neikao
        /// </summary>
        private UEImage _img_shoutong;
        public UEImage img_shoutong
        {
            get
            {
                if(_img_shoutong == null)
                {
                    _img_shoutong = m_uiTrans.FindUEComponent<UEImage>("safetyarea/bottom/shoutong");
                }
                return _img_shoutong;
            }
        }
        /// <summary>
        /// // wanneng
        /// </summary>
        private UEImage _img_common_daojukuang07_03;
        public UEImage img_common_daojukuang07_03
        {
            get
            {
                if(_img_common_daojukuang07_03 == null)
                {
                    // The tongguanjiangli/daojukuang segments are intermediate groups with no
                    // accessor. The twelve properties from here through txt_shuliang_h30_3 read
                    // inside tongguanjiangli/daojukuang, and the six after them read inside
                    // shoutongjiangli/daojukuang.
                    _img_common_daojukuang07_03 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/bottom/tongguanjiangli/daojukuang/common_daojukuang07_03");
                }
                return _img_common_daojukuang07_03;
            }
        }
        /// <summary>
        /// // NULL
        /// </summary>
        private UEImage _img_suipian;
        public UEImage img_suipian
        {
            get
            {
                if(_img_suipian == null)
                {
                    // Within each daojukuang group, this class reads three nodes: a frame image, a
                    // suipian image and a shuliang_h30 text.
                    _img_suipian = m_uiTrans.FindUEComponent<UEImage>("safetyarea/bottom/tongguanjiangli/daojukuang/suipian");
                }
                return _img_suipian;
            }
        }
        /// <summary>
        /// // NULL
        /// </summary>
        private UETMPText _txt_shuliang_h30;
        public UETMPText txt_shuliang_h30
        {
            get
            {
                if(_txt_shuliang_h30 == null)
                {
                    // Typed as UETMPText, so the node at this path has to carry that component for
                    // the lookup to return anything.
                    _txt_shuliang_h30 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/bottom/tongguanjiangli/daojukuang/shuliang_h30");
                }
                return _txt_shuliang_h30;
            }
        }
        /// <summary>
        /// // wanneng
        /// </summary>
        private UEImage _img_common_daojukuang07__4;
        public UEImage img_common_daojukuang07__4
        {
            get
            {
                if(_img_common_daojukuang07__4 == null)
                {
                    // Each numbered property keeps its own backing field. Its lookup runs and is
                    // cached independently, and reading one does not fill any other.
                    _img_common_daojukuang07__4 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/bottom/tongguanjiangli/daojukuang/common_daojukuang07_03");
                }
                return _img_common_daojukuang07__4;
            }
        }
        /// <summary>
        /// // NULL
        /// </summary>
        private UEImage _img_suipian_1;
        public UEImage img_suipian_1
        {
            get
            {
                if(_img_suipian_1 == null)
                {
                    // The trailing number on the property name is not part of the path. The path
                    // string alone decides which node is found.
                    _img_suipian_1 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/bottom/tongguanjiangli/daojukuang/suipian");
                }
                return _img_suipian_1;
            }
        }
        /// <summary>
        /// // NULL
        /// </summary>
        private UETMPText _txt_shuliang_h30_1;
        public UETMPText txt_shuliang_h30_1
        {
            get
            {
                if(_txt_shuliang_h30_1 == null)
                {
                    // This is the second of the numbered shuliang_h30 properties in the
                    // tongguanjiangli group. Its suffix only keeps the C# member name distinct.
                    _txt_shuliang_h30_1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/bottom/tongguanjiangli/daojukuang/shuliang_h30");
                }
                return _txt_shuliang_h30_1;
            }
        }
        /// <summary>
        /// // wanneng
        /// </summary>
        private UEImage _img_common_daojukuang07__5;
        public UEImage img_common_daojukuang07__5
        {
            get
            {
                if(_img_common_daojukuang07__5 == null)
                {
                    // This is resolved from its own literal path string, like every other
                    // property.
                    _img_common_daojukuang07__5 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/bottom/tongguanjiangli/daojukuang/common_daojukuang07_03");
                }
                return _img_common_daojukuang07__5;
            }
        }
        /// <summary>
        /// // NULL
        /// </summary>
        private UEImage _img_suipian_2;
        public UEImage img_suipian_2
        {
            get
            {
                if(_img_suipian_2 == null)
                {
                    // The getter follows the same null-guarded pattern, so a failed lookup here is
                    // retried on each read.
                    _img_suipian_2 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/bottom/tongguanjiangli/daojukuang/suipian");
                }
                return _img_suipian_2;
            }
        }
        /// <summary>
        /// // NULL
        /// </summary>
        private UETMPText _txt_shuliang_h30_2;
        public UETMPText txt_shuliang_h30_2
        {
            get
            {
                if(_txt_shuliang_h30_2 == null)
                {
                    // The _2 suffix continues the numbering used for suipian_2 and the __5 frame
                    // property.
                    _txt_shuliang_h30_2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/bottom/tongguanjiangli/daojukuang/shuliang_h30");
                }
                return _txt_shuliang_h30_2;
            }
        }
        /// <summary>
        /// // wanneng
        /// </summary>
        private UEImage _img_common_daojukuang07__6;
        public UEImage img_common_daojukuang07__6
        {
            get
            {
                if(_img_common_daojukuang07__6 == null)
                {
                    // This is the last frame property in the tongguanjiangli group. The next
                    // frame, __7, switches to shoutongjiangli.
                    _img_common_daojukuang07__6 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/bottom/tongguanjiangli/daojukuang/common_daojukuang07_03");
                }
                return _img_common_daojukuang07__6;
            }
        }
        /// <summary>
        /// // NULL
        /// </summary>
        private UEImage _img_suipian_3;
        public UEImage img_suipian_3
        {
            get
            {
                if(_img_suipian_3 == null)
                {
                    // The last suipian property read under tongguanjiangli/daojukuang.
                    _img_suipian_3 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/bottom/tongguanjiangli/daojukuang/suipian");
                }
                return _img_suipian_3;
            }
        }
        /// <summary>
        /// // NULL
        /// </summary>
        private UETMPText _txt_shuliang_h30_3;
        public UETMPText txt_shuliang_h30_3
        {
            get
            {
                if(_txt_shuliang_h30_3 == null)
                {
                    // The last text property under tongguanjiangli. After this one, the paths move
                    // to the shoutongjiangli group.
                    _txt_shuliang_h30_3 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/bottom/tongguanjiangli/daojukuang/shuliang_h30");
                }
                return _txt_shuliang_h30_3;
            }
        }
        /// <summary>
        /// // wanneng
        /// </summary>
        private UEImage _img_common_daojukuang07__7;
        public UEImage img_common_daojukuang07__7
        {
            get
            {
                if(_img_common_daojukuang07__7 == null)
                {
                    // From here through txt_shuliang_h30_5, the paths point into
                    // shoutongjiangli/daojukuang instead of tongguanjiangli/daojukuang. The node
                    // names inside are the same.
                    _img_common_daojukuang07__7 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/bottom/shoutongjiangli/daojukuang/common_daojukuang07_03");
                }
                return _img_common_daojukuang07__7;
            }
        }
        /// <summary>
        /// // NULL
        /// </summary>
        private UEImage _img_suipian_4;
        public UEImage img_suipian_4
        {
            get
            {
                if(_img_suipian_4 == null)
                {
                    // Matches img_suipian's last segment, but the shoutongjiangli parent selects a
                    // different subtree.
                    _img_suipian_4 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/bottom/shoutongjiangli/daojukuang/suipian");
                }
                return _img_suipian_4;
            }
        }
        /// <summary>
        /// // NULL
        /// </summary>
        private UETMPText _txt_shuliang_h30_4;
        public UETMPText txt_shuliang_h30_4
        {
            get
            {
                if(_txt_shuliang_h30_4 == null)
                {
                    // This text lives under shoutongjiangli, unlike txt_shuliang_h30 through
                    // txt_shuliang_h30_3.
                    _txt_shuliang_h30_4 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/bottom/shoutongjiangli/daojukuang/shuliang_h30");
                }
                return _txt_shuliang_h30_4;
            }
        }
        /// <summary>
        /// // wanneng
        /// </summary>
        private UEImage _img_common_daojukuang07__8;
        public UEImage img_common_daojukuang07__8
        {
            get
            {
                if(_img_common_daojukuang07__8 == null)
                {
                    // Also under shoutongjiangli. Its number continues the sequence started in the
                    // tongguanjiangli group.
                    _img_common_daojukuang07__8 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/bottom/shoutongjiangli/daojukuang/common_daojukuang07_03");
                }
                return _img_common_daojukuang07__8;
            }
        }
        /// <summary>
        /// // NULL
        /// </summary>
        private UEImage _img_suipian_5;
        public UEImage img_suipian_5
        {
            get
            {
                if(_img_suipian_5 == null)
                {
                    // The second suipian property in the shoutongjiangli group.
                    _img_suipian_5 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/bottom/shoutongjiangli/daojukuang/suipian");
                }
                return _img_suipian_5;
            }
        }
        /// <summary>
        /// // NULL
        /// </summary>
        private UETMPText _txt_shuliang_h30_5;
        public UETMPText txt_shuliang_h30_5
        {
            get
            {
                if(_txt_shuliang_h30_5 == null)
                {
                    // The last reward text property. The following properties move to the
                    // zhanliyaoqiu group.
                    _txt_shuliang_h30_5 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/bottom/shoutongjiangli/daojukuang/shuliang_h30");
                }
                return _txt_shuliang_h30_5;
            }
        }
        /// <summary>
        /// // NULL
        /// </summary>
        private UEImage _img_zhanlidi02;
        public UEImage img_zhanlidi02
        {
            get
            {
                if(_img_zhanlidi02 == null)
                {
                    // The zhanliyaoqiu node has no accessor of its own. The two zhanlidi images
                    // and four text properties that follow all sit directly inside it.
                    _img_zhanlidi02 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/bottom/zhanliyaoqiu/zhanlidi02");
                }
                return _img_zhanlidi02;
            }
        }
        /// <summary>
        /// // NULL
        /// </summary>
        private UEImage _img_zhanlidi01;
        public UEImage img_zhanlidi01
        {
            get
            {
                if(_img_zhanlidi01 == null)
                {
                    // This is a sibling of zhanlidi02 under the same zhanliyaoqiu node. Only the
                    // 01/02 ending differs.
                    _img_zhanlidi01 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/bottom/zhanliyaoqiu/zhanlidi01");
                }
                return _img_zhanlidi01;
            }
        }
        /// <summary>
        /// // NULL
        /// </summary>
        private UETMPText _txt_tuijianzhanli_h40;
        public UETMPText txt_tuijianzhanli_h40
        {
            get
            {
                if(_txt_tuijianzhanli_h40 == null)
                {
                    // The tuijianzhanli texts come in _h40 and _h38 variants. The suffixes are
                    // literal node names, and each is looked up separately.
                    _txt_tuijianzhanli_h40 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/bottom/zhanliyaoqiu/tuijianzhanli_h40");
                }
                return _txt_tuijianzhanli_h40;
            }
        }
        /// <summary>
        /// // NULL
        /// </summary>
        private UETMPText _txt_tuijianzhanli_h38;
        public UETMPText txt_tuijianzhanli_h38
        {
            get
            {
                if(_txt_tuijianzhanli_h38 == null)
                {
                    // This is the same base name as txt_tuijianzhanli_h40 with a different ending.
                    // Pasting the wrong suffix here would bind the property to the other text
                    // node.
                    _txt_tuijianzhanli_h38 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/bottom/zhanliyaoqiu/tuijianzhanli_h38");
                }
                return _txt_tuijianzhanli_h38;
            }
        }
        /// <summary>
        /// // NULL
        /// </summary>
        private UETMPText _txt_zishenzhanli_h38;
        public UETMPText txt_zishenzhanli_h38
        {
            get
            {
                if(_txt_zishenzhanli_h38 == null)
                {
                    // The zishenzhanli texts mirror the tuijianzhanli pair and use the same _h38
                    // and _h40 naming.
                    _txt_zishenzhanli_h38 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/bottom/zhanliyaoqiu/zishenzhanli_h38");
                }
                return _txt_zishenzhanli_h38;
            }
        }
        /// <summary>
        /// // NULL
        /// </summary>
        private UETMPText _txt_zishenzhanli_h40;
        public UETMPText txt_zishenzhanli_h40
        {
            get
            {
                if(_txt_zishenzhanli_h40 == null)
                {
                    // This is the last widget in the zhanliyaoqiu group.
                    _txt_zishenzhanli_h40 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/bottom/zhanliyaoqiu/zishenzhanli_h40");
                }
                return _txt_zishenzhanli_h40;
            }
        }
        /// <summary>
        /// // ZHI
        /// </summary>
        private UEContainer _cont_center;
        public UEContainer cont_center
        {
            get
            {
                if(_cont_center == null)
                {
                    // The center group contains a ScrollView whose content holds westerCopyItem.
                    _cont_center = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center");
                }
                return _cont_center;
            }
        }
        /// <summary>
        /// // NULL
        /// </summary>
        private UEContainer _cont_westerCopyItem;
        public UEContainer cont_westerCopyItem
        {
            get
            {
                if(_cont_westerCopyItem == null)
                {
                    // This lookup goes through ScrollView, Viewport and Content and finds only a
                    // direct child of Content named westerCopyItem. Any other children of Content
                    // are not reachable through this class.
                    _cont_westerCopyItem = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/ScrollView/Viewport/Content/westerCopyItem");
                }
                return _cont_westerCopyItem;
            }
        }
        /// <summary>
        /// left
        /// </summary>
        private UEContainer _cont_left;
        public UEContainer cont_left
        {
            get
            {
                if(_cont_left == null)
                {
                    // The left group contains two decoration images and the jiandan and
                    // kunnangroup subgroups, each with a button and a highlight child.
                    _cont_left = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/left");
                }
                return _cont_left;
            }
        }
        /// <summary>
        /// // neikao
        /// </summary>
        private UEImage _img_qieyezhongxian;
        public UEImage img_qieyezhongxian
        {
            get
            {
                if(_img_qieyezhongxian == null)
                {
                    _img_qieyezhongxian = m_uiTrans.FindUEComponent<UEImage>("safetyarea/left/qieyezhongxian");
                }
                return _img_qieyezhongxian;
            }
        }
        /// <summary>
        /// // neikao
        /// </summary>
        private UEImage _img_qieyejiangedian;
        public UEImage img_qieyejiangedian
        {
            get
            {
                if(_img_qieyejiangedian == null)
                {
                    // This image and qieyezhongxian are direct children of left.
                    _img_qieyejiangedian = m_uiTrans.FindUEComponent<UEImage>("safetyarea/left/qieyejiangedian");
                }
                return _img_qieyejiangedian;
            }
        }
        /// <summary>
        /// // pd
        /// </summary>
        private UEButton _btn_jiandan;
        public UEButton btn_jiandan
        {
            get
            {
                if(_btn_jiandan == null)
                {
                    // The jiandan name appears twice in the path. The outer jiandan node holds
                    // both the button and a highlight sibling, and the inner jiandan node is the
                    // button itself.
                    _btn_jiandan = m_uiTrans.FindUEComponent<UEButton>("safetyarea/left/jiandan/jiandan");
                }
                return _btn_jiandan;
            }
        }
        /// <summary>
        /// // NULL
        /// </summary>
        private UETMPText _txt_Text_2;
        public UETMPText txt_Text_2
        {
            get
            {
                if(_txt_Text_2 == null)
                {
                    // This label is inside the inner jiandan button node, one level deeper than
                    // the highlight group.
                    _txt_Text_2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/left/jiandan/jiandan/Text");
                }
                return _txt_Text_2;
            }
        }
        /// <summary>
        /// // ZHI
        /// </summary>
        private UEImage _img_ZuoqieyeBTN01;
        public UEImage img_ZuoqieyeBTN01
        {
            get
            {
                if(_img_ZuoqieyeBTN01 == null)
                {
                    // The highlight group sits beside the inner jiandan button under the outer
                    // jiandan node. This image is one of two widgets exposed from it.
                    _img_ZuoqieyeBTN01 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/left/jiandan/highlight/ZuoqieyeBTN01");
                }
                return _img_ZuoqieyeBTN01;
            }
        }
        /// <summary>
        /// // NULL
        /// </summary>
        private UETMPText _txt_kunnan_s38;
        public UETMPText txt_kunnan_s38
        {
            get
            {
                if(_txt_kunnan_s38 == null)
                {
                    // Although its name starts with kunnan, this text is resolved under
                    // jiandan/highlight. Its twin txt_kunnan_s38_1 reads the same node name under
                    // kunnangroup/highlight.
                    _txt_kunnan_s38 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/left/jiandan/highlight/kunnan_s38");
                }
                return _txt_kunnan_s38;
            }
        }
        /// <summary>
        /// // pd
        /// </summary>
        private UEButton _btn_kunnan;
        public UEButton btn_kunnan
        {
            get
            {
                if(_btn_kunnan == null)
                {
                    // Unlike jiandan, this button's parent has a different name, kunnangroup. The
                    // button and its highlight are siblings inside that group.
                    _btn_kunnan = m_uiTrans.FindUEComponent<UEButton>("safetyarea/left/kunnangroup/kunnan");
                }
                return _btn_kunnan;
            }
        }
        /// <summary>
        /// // NULL
        /// </summary>
        private UETMPText _txt_Text_3;
        public UETMPText txt_Text_3
        {
            get
            {
                if(_txt_Text_3 == null)
                {
                    // This is the Text child of the kunnan button. The _3 suffix separates it from
                    // the three other Text properties.
                    _txt_Text_3 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/left/kunnangroup/kunnan/Text");
                }
                return _txt_Text_3;
            }
        }
        /// <summary>
        /// // ZHI
        /// </summary>
        private UEImage _img_suo;
        public UEImage img_suo
        {
            get
            {
                if(_img_suo == null)
                {
                    // The suo image is a child of the kunnan button node itself, not of
                    // kunnangroup.
                    _img_suo = m_uiTrans.FindUEComponent<UEImage>("safetyarea/left/kunnangroup/kunnan/suo");
                }
                return _img_suo;
            }
        }
        /// <summary>
        /// // ZHI
        /// </summary>
        private UEImage _img_ZuoqieyeBTN01_1;
        public UEImage img_ZuoqieyeBTN01_1
        {
            get
            {
                if(_img_ZuoqieyeBTN01_1 == null)
                {
                    // The same node name as img_ZuoqieyeBTN01, but under kunnangroup/highlight.
                    // The _1 suffix keeps the two members apart.
                    _img_ZuoqieyeBTN01_1 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/left/kunnangroup/highlight/ZuoqieyeBTN01");
                }
                return _img_ZuoqieyeBTN01_1;
            }
        }
        /// <summary>
        /// // NULL
        /// </summary>
        private UETMPText _txt_kunnan_s38_1;
        public UETMPText txt_kunnan_s38_1
        {
            get
            {
                if(_txt_kunnan_s38_1 == null)
                {
                    // This is the last widget accessor. Its path mirrors txt_kunnan_s38's path,
                    // with kunnangroup in place of jiandan.
                    _txt_kunnan_s38_1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/left/kunnangroup/highlight/kunnan_s38");
                }
                return _txt_kunnan_s38_1;
            }
        }
        #endregion

        #region 事件

        /********************************************
		* 组件类型为普通按钮 (pd) 的事件绑定及响应函数
        *********************************************/
        protected override bool OnCreate()
        {
            // The base creation runs before any handler is attached. Its boolean result is
            // discarded, so this override reports the value on its last line regardless of what
            // the base returned.
            base.OnCreate();
            // Reading btn_KSjiaru here performs its lookup during creation. Passing the virtual
            // method as the delegate means a click dispatches to a subclass override when one
            // exists.
            btn_KSjiaru.AddClickAction(On_ClickBtn_KSjiaru);
            // Each line here both resolves one button and registers its handler. A button whose
            // lookup came back null would have nothing to attach to.
            btn_tiaozheng.AddClickAction(On_ClickBtn_tiaozheng);
            btn_back.AddClickAction(On_ClickBtn_back);
            btn_helpbtn.AddClickAction(On_ClickBtn_helpbtn);
            // btn_jiandan resolves the inner jiandan node, so the handler is attached to the
            // button rather than to its outer group.
            btn_jiandan.AddClickAction(On_ClickBtn_jiandan);
            // This is the sixth and last registration. Every UEButton property in the class gets a
            // handler in this method.
            btn_kunnan.AddClickAction(On_ClickBtn_kunnan);
            // Creation is always reported as successful, whatever happened in the base call or the
            // lookups above.
            return true;
        }


        /// <summary>
        /// KSjiaru(pd)按钮被单击时响应
        /// </summary>
        virtual public void On_ClickBtn_KSjiaru(GameObject btnGo)
        {
        }
        /// <summary>
        /// tiaozheng(pd)按钮被单击时响应
        /// </summary>
        virtual public void On_ClickBtn_tiaozheng(GameObject btnGo)
        {
        }
        /// <summary>
        /// back(pd)按钮被单击时响应
        /// </summary>
        virtual public void On_ClickBtn_back(GameObject btnGo)
        {
        }
        /// <summary>
        /// helpbtn(pd)按钮被单击时响应
        /// </summary>
        virtual public void On_ClickBtn_helpbtn(GameObject btnGo)
        {
        }
        /// <summary>
        /// jiandan(pd)按钮被单击时响应
        /// </summary>
        virtual public void On_ClickBtn_jiandan(GameObject btnGo)
        {
        }
        /// <summary>
        /// kunnan(pd)按钮被单击时响应
        /// </summary>
        virtual public void On_ClickBtn_kunnan(GameObject btnGo)
        {
        }
        #endregion
    }
}
