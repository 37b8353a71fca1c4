/*
 * Binds the widgets of the UE_Recruit_center view to properties and routes its button and toggle
 * input to overridable handlers. Each public property finds its widget lazily. On the first read
 * it searches below m_uiTrans with a fixed slash-separated path and component type, stores the
 * result in its private field, and later reads reuse that field. OnCreate is the only place that
 * reads properties eagerly: after base.OnCreate it resolves eight buttons and one toggle and
 * attaches a handler to each, while every other widget waits until its first read. The handlers
 * are empty virtual methods, so a subclass supplies the behaviour by overriding them and uses the
 * properties to read and update the screen.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

using UEGUI;

namespace JalreRia
{
    /// <summary>
    /// 不要手动修改此代码!
    /// </summary>
    public class UE_Recruit_center : UGUIBase
    {
        /// <summary>
        /// Caches behind the public properties. Each starts null and is filled only when its
        /// property is first read, so code in this class should go through the property rather than
        /// the field.
        /// </summary>
        private UEGUI.UERawImage _rimg_zhuangbei_beijing03;
        private UEGUI.UEContainer _cont_xianshi;
        private UEGUI.UETMPText _txt_shuoming_h34_t1;
        private UEGUI.UEImage _img_zhaomu_name04_02;
        private UEGUI.UEImage _img_zhaomu_name04_01;
        private UEGUI.UETMPText _txt_time_h24_t1;
        private UEGUI.UEContainer _cont_gaoji;
        private UEGUI.UEImage _img_zhaomu_name03_02;
        private UEGUI.UEImage _img_zhaomu_name03_01;
        private UEGUI.UERawImage _rimg_gaoji_jiaose;
        private UEGUI.UETMPText _txt_shuoming_h30_t1;
        private UEGUI.UETMPText _txt_tishi_h28_t1;
        /// <summary>
        /// Typed UEScrollView, while the list under the left area uses UEScrollView_Vertical. The
        /// property's return type and the lookup's generic argument repeat this type, so changing
        /// it means changing all three together.
        /// </summary>
        private UEGUI.UEScrollView _cont_xinyuanScrollView;
        private UEGUI.UEContainer _cont_changzhu;
        private UEGUI.UEImage _img_zhaomu_name02_02;
        private UEGUI.UEImage _img_zhaomu_name02_01;
        private UEGUI.UERawImage _rimg_changzhu_jiaose;
        private UEGUI.UEImage _img_name13_size60;
        private UEGUI.UEImage _img_zhaomu_name02;
        private UEGUI.UEImage _img_name07_size60;
        private UEGUI.UEImage _img_cmn_RoleQuality_S_119x119_size8;
        private UEGUI.UETMPText _txt_shuoming_h30_t1_1;
        private UEGUI.UEContainer _cont_xinshou;
        private UEGUI.UERawImage _rimg_xuanchuanjiaose;
        private UEGUI.UEImage _img_numTips;
        private UEGUI.UEImage _img_heroTips;
        private UEGUI.UEImage _img_name1;
        private UEGUI.UEImage _img_name2;
        private UEGUI.UEImage _img_name3;
        private UEGUI.UEContainer _cont_putong;
        private UEGUI.UERawImage _rimg_putong_jiaose;
        private UEGUI.UETMPText _txt_shuoming_h34_t1_1;
        private UEGUI.UETMPButton _btn_qianwang;
        private UEGUI.UEScrollView_Vertical _cont_zuoyeqianScrollView;
        private UEGUI.UETMPButton _btn_BTN_1st01;
        private UEGUI.UEImage _img_10_size60;
        private UEGUI.UEContainer _cont_tishi02;
        private UEGUI.UETMPText _txt_cailiao_h30_t1;
        private UEGUI.UETMPButton _btn_BTN_1st01_1;
        private UEGUI.UEImage _img_10_size60_1;
        private UEGUI.UEContainer _cont_shuoming;
        private UEGUI.UETMPText _txt_cailiao_h30_t1_1;
        private UEGUI.UETMPText _txt_tishi_h30_t1;
        private UEGUI.UEToggle _tog_gouxuan;
        private UEGUI.UETMPButton _btn_back;
        private UEGUI.UETMPText _txt_title_s48_t4;
        private UEGUI.UEContainer _cont_node_xinyuandan;
        private UEGUI.UETMPButton _btn_xinyuandan;
        private UEGUI.UEContainer _cont_node_jiangli;
        private UEGUI.UETMPButton _btn_jiangli;
        private UEGUI.UEContainer _cont_node_shangdian;
        private UEGUI.UETMPButton _btn_shangdian;
        private UEGUI.UEContainer _cont_node_xiagnqing;
        private UEGUI.UETMPButton _btn_xiagnqing;
        public UEGUI.UERawImage rimg_zhuangbei_beijing03
        {
            get
            {
                // A null cache means either the first read or an earlier lookup that found
                // nothing. In the second case the field stays null and the search runs again on
                // every read until a matching component exists.
                if (_rimg_zhuangbei_beijing03 == null)
                {
                    // Paths are relative to m_uiTrans. Unlike the others, this node sits directly
                    // under safetyarea rather than under one of the center, left, bottom,
                    // bottomleft, topleft or right groups.
                    _rimg_zhuangbei_beijing03 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UERawImage>(m_uiTrans, "safetyarea/zhuangbei_beijing03");
                }
                return _rimg_zhuangbei_beijing03;
            }
        }

        public UEGUI.UEContainer cont_xianshi
        {
            get
            {
                // This container is the parent of the next four widgets. Their lookups spell out
                // the full route from m_uiTrans instead of searching under this container, so each
                // one works whether or not this property has been read.
                if (_cont_xianshi == null)
                {
                    _cont_xianshi = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEContainer>(m_uiTrans, "safetyarea/center/xianshi");
                }
                return _cont_xianshi;
            }
        }

        public UEGUI.UETMPText txt_shuoming_h34_t1
        {
            get
            {
                if (_txt_shuoming_h34_t1 == null)
                {
                    // The leaf name shuoming_h34_t1 also exists under putong, and
                    // txt_shuoming_h34_t1_1 finds that copy. Only the xianshi segment tells the
                    // two apart, so an edit to this path must keep it.
                    _txt_shuoming_h34_t1 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "safetyarea/center/xianshi/shuoming/shuoming_h34_t1");
                }
                return _txt_shuoming_h34_t1;
            }
        }

        public UEGUI.UEImage img_zhaomu_name04_02
        {
            get
            {
                if (_img_zhaomu_name04_02 == null)
                {
                    _img_zhaomu_name04_02 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/center/xianshi/zhaomu_name04_02");
                }
                return _img_zhaomu_name04_02;
            }
        }

        public UEGUI.UEImage img_zhaomu_name04_01
        {
            get
            {
                if (_img_zhaomu_name04_01 == null)
                {
                    _img_zhaomu_name04_01 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/center/xianshi/zhaomu_name04_01");
                }
                return _img_zhaomu_name04_01;
            }
        }

        public UEGUI.UETMPText txt_time_h24_t1
        {
            get
            {
                if (_txt_time_h24_t1 == null)
                {
                    // The intermediate time node has no property of its own; the path passes
                    // through it to the text.
                    _txt_time_h24_t1 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "safetyarea/center/xianshi/time/time_h24_t1");
                }
                return _txt_time_h24_t1;
            }
        }

        public UEGUI.UEContainer cont_gaoji
        {
            get
            {
                if (_cont_gaoji == null)
                {
                    // This is the root of the gaoji widgets, including the tishi text and the
                    // xinyuan list two levels further down.
                    _cont_gaoji = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEContainer>(m_uiTrans, "safetyarea/center/gaoji");
                }
                return _cont_gaoji;
            }
        }

        public UEGUI.UEImage img_zhaomu_name03_02
        {
            get
            {
                if (_img_zhaomu_name03_02 == null)
                {
                    _img_zhaomu_name03_02 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/center/gaoji/zhaomu_name03_02");
                }
                return _img_zhaomu_name03_02;
            }
        }

        public UEGUI.UEImage img_zhaomu_name03_01
        {
            get
            {
                if (_img_zhaomu_name03_01 == null)
                {
                    _img_zhaomu_name03_01 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/center/gaoji/zhaomu_name03_01");
                }
                return _img_zhaomu_name03_01;
            }
        }

        public UEGUI.UERawImage rimg_gaoji_jiaose
        {
            get
            {
                if (_rimg_gaoji_jiaose == null)
                {
                    _rimg_gaoji_jiaose = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UERawImage>(m_uiTrans, "safetyarea/center/gaoji/gaoji_jiaose");
                }
                return _rimg_gaoji_jiaose;
            }
        }

        public UEGUI.UETMPText txt_shuoming_h30_t1
        {
            get
            {
                if (_txt_shuoming_h30_t1 == null)
                {
                    // Same leaf as txt_shuoming_h30_t1_1, which finds the copy under changzhu
                    // instead. The gaoji segment keeps this lookup on its own branch.
                    _txt_shuoming_h30_t1 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "safetyarea/center/gaoji/shuoming/shuoming_h30_t1");
                }
                return _txt_shuoming_h30_t1;
            }
        }

        public UEGUI.UETMPText txt_tishi_h28_t1
        {
            get
            {
                if (_txt_tishi_h28_t1 == null)
                {
                    // The text sits below xinyuan/tishi, and neither of those nodes has a property
                    // here, so only this full path reaches it.
                    _txt_tishi_h28_t1 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "safetyarea/center/gaoji/xinyuan/tishi/tishi_h28_t1");
                }
                return _txt_tishi_h28_t1;
            }
        }

        public UEGUI.UEScrollView cont_xinyuanScrollView
        {
            get
            {
                if (_cont_xinyuanScrollView == null)
                {
                    // The '.ScrollView' ending is part of the node name in this path, so renaming
                    // that object in the hierarchy means changing this string as well.
                    _cont_xinyuanScrollView = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEScrollView>(m_uiTrans, "safetyarea/center/gaoji/xinyuan/xinyuan.ScrollView");
                }
                return _cont_xinyuanScrollView;
            }
        }

        public UEGUI.UEContainer cont_changzhu
        {
            get
            {
                if (_cont_changzhu == null)
                {
                    // This is the root of the changzhu branch. The widgets under it are not all
                    // declared next to it; each path string decides which branch a widget belongs
                    // to.
                    _cont_changzhu = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEContainer>(m_uiTrans, "safetyarea/center/changzhu");
                }
                return _cont_changzhu;
            }
        }

        public UEGUI.UEImage img_zhaomu_name02_02
        {
            get
            {
                if (_img_zhaomu_name02_02 == null)
                {
                    _img_zhaomu_name02_02 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/center/changzhu/zhaomu_name02_02");
                }
                return _img_zhaomu_name02_02;
            }
        }

        public UEGUI.UEImage img_zhaomu_name02_01
        {
            get
            {
                if (_img_zhaomu_name02_01 == null)
                {
                    _img_zhaomu_name02_01 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/center/changzhu/zhaomu_name02_01");
                }
                return _img_zhaomu_name02_01;
            }
        }

        public UEGUI.UERawImage rimg_changzhu_jiaose
        {
            get
            {
                if (_rimg_changzhu_jiaose == null)
                {
                    _rimg_changzhu_jiaose = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UERawImage>(m_uiTrans, "safetyarea/center/changzhu/changzhu_jiaose");
                }
                return _rimg_changzhu_jiaose;
            }
        }

        public UEGUI.UEImage img_name13_size60
        {
            get
            {
                if (_img_name13_size60 == null)
                {
                    // name13_size60 is a direct child of changzhu, at the same level as the two
                    // zhaomu_name02 images above it.
                    _img_name13_size60 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/center/changzhu/name13_size60");
                }
                return _img_name13_size60;
            }
        }

        public UEGUI.UEImage img_zhaomu_name02
        {
            get
            {
                if (_img_zhaomu_name02 == null)
                {
                    // Although declared among the changzhu widgets, this path points under putong.
                    // Declaration order in this class does not follow the hierarchy.
                    _img_zhaomu_name02 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/center/putong/zhaomu_name02");
                }
                return _img_zhaomu_name02;
            }
        }

        public UEGUI.UEImage img_name07_size60
        {
            get
            {
                if (_img_name07_size60 == null)
                {
                    // Also under putong, next to zhaomu_name02, despite appearing before the
                    // changzhu quality image below.
                    _img_name07_size60 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/center/putong/name07_size60");
                }
                return _img_name07_size60;
            }
        }

        public UEGUI.UEImage img_cmn_RoleQuality_S_119x119_size8
        {
            get
            {
                if (_img_cmn_RoleQuality_S_119x119_size8 == null)
                {
                    // This path points back under changzhu, even though the preceding two
                    // properties belong to putong.
                    _img_cmn_RoleQuality_S_119x119_size8 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/center/changzhu/cmn_RoleQuality_S_119x119_size8");
                }
                return _img_cmn_RoleQuality_S_119x119_size8;
            }
        }

        public UEGUI.UETMPText txt_shuoming_h30_t1_1
        {
            get
            {
                if (_txt_shuoming_h30_t1_1 == null)
                {
                    // Finds the changzhu copy of shuoming_h30_t1. The _1 suffix on the property is
                    // the only naming difference from the gaoji lookup, so the path is what
                    // separates them.
                    _txt_shuoming_h30_t1_1 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "safetyarea/center/changzhu/shuoming/shuoming_h30_t1");
                }
                return _txt_shuoming_h30_t1_1;
            }
        }

        public UEGUI.UEContainer cont_xinshou
        {
            get
            {
                if (_cont_xinshou == null)
                {
                    // This is the parent of the five widgets that follow: one raw image and four
                    // images, all direct children of xinshou.
                    _cont_xinshou = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEContainer>(m_uiTrans, "safetyarea/center/xinshou");
                }
                return _cont_xinshou;
            }
        }

        public UEGUI.UERawImage rimg_xuanchuanjiaose
        {
            get
            {
                if (_rimg_xuanchuanjiaose == null)
                {
                    _rimg_xuanchuanjiaose = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UERawImage>(m_uiTrans, "safetyarea/center/xinshou/xuanchuanjiaose");
                }
                return _rimg_xuanchuanjiaose;
            }
        }

        public UEGUI.UEImage img_numTips
        {
            get
            {
                if (_img_numTips == null)
                {
                    // numTips and heroTips are siblings under xinshou. Each one is found and
                    // cached separately the first time it is read.
                    _img_numTips = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/center/xinshou/numTips");
                }
                return _img_numTips;
            }
        }

        public UEGUI.UEImage img_heroTips
        {
            get
            {
                if (_img_heroTips == null)
                {
                    _img_heroTips = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/center/xinshou/heroTips");
                }
                return _img_heroTips;
            }
        }

        public UEGUI.UEImage img_name1
        {
            get
            {
                if (_img_name1 == null)
                {
                    // name1, name2 and name3 are three sibling images with separate caches.
                    // Reading one does not resolve the others.
                    _img_name1 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/center/xinshou/name1");
                }
                return _img_name1;
            }
        }

        public UEGUI.UEImage img_name2
        {
            get
            {
                if (_img_name2 == null)
                {
                    _img_name2 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/center/xinshou/name2");
                }
                return _img_name2;
            }
        }

        public UEGUI.UEImage img_name3
        {
            get
            {
                if (_img_name3 == null)
                {
                    _img_name3 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/center/xinshou/name3");
                }
                return _img_name3;
            }
        }

        public UEGUI.UEContainer cont_putong
        {
            get
            {
                if (_cont_putong == null)
                {
                    // This is the root of the putong branch, which holds the raw image, a text,
                    // the btn_qianwang button and the two images declared further up.
                    _cont_putong = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEContainer>(m_uiTrans, "safetyarea/center/putong");
                }
                return _cont_putong;
            }
        }

        public UEGUI.UERawImage rimg_putong_jiaose
        {
            get
            {
                if (_rimg_putong_jiaose == null)
                {
                    _rimg_putong_jiaose = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UERawImage>(m_uiTrans, "safetyarea/center/putong/putong_jiaose");
                }
                return _rimg_putong_jiaose;
            }
        }

        public UEGUI.UETMPText txt_shuoming_h34_t1_1
        {
            get
            {
                if (_txt_shuoming_h34_t1_1 == null)
                {
                    // The putong copy of shuoming_h34_t1. The xianshi copy is txt_shuoming_h34_t1,
                    // and the two differ only in the parent segment.
                    _txt_shuoming_h34_t1_1 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "safetyarea/center/putong/shuoming/shuoming_h34_t1");
                }
                return _txt_shuoming_h34_t1_1;
            }
        }

        public UEGUI.UETMPButton btn_qianwang
        {
            get
            {
                if (_btn_qianwang == null)
                {
                    // OnCreate reads this property to attach On_ClickBtn_qianwang, so this lookup
                    // runs at creation rather than on first use.
                    _btn_qianwang = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPButton>(m_uiTrans, "safetyarea/center/putong/qianwang");
                }
                return _btn_qianwang;
            }
        }

        public UEGUI.UEScrollView_Vertical cont_zuoyeqianScrollView
        {
            get
            {
                if (_cont_zuoyeqianScrollView == null)
                {
                    // This is the only widget under the left group. It uses the vertical scroll
                    // view type, unlike the one under gaoji.
                    _cont_zuoyeqianScrollView = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEScrollView_Vertical>(m_uiTrans, "safetyarea/left/zuoyeqian.ScrollView");
                }
                return _cont_zuoyeqianScrollView;
            }
        }

        public UEGUI.UETMPButton btn_BTN_1st01
        {
            get
            {
                if (_btn_BTN_1st01 == null)
                {
                    // This button sits under chou10. btn_BTN_1st01_1 has the same leaf name under
                    // chou1, and OnCreate gives each one its own handler.
                    _btn_BTN_1st01 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPButton>(m_uiTrans, "safetyarea/bottom/chou10/BTN_1st01");
                }
                return _btn_BTN_1st01;
            }
        }

        public UEGUI.UEImage img_10_size60
        {
            get
            {
                if (_img_10_size60 == null)
                {
                    // The image is a child of the chou10 button itself. img_10_size60_1 has the
                    // identical leaf inside the chou1 button.
                    _img_10_size60 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/bottom/chou10/BTN_1st01/10_size60");
                }
                return _img_10_size60;
            }
        }

        public UEGUI.UEContainer cont_tishi02
        {
            get
            {
                if (_cont_tishi02 == null)
                {
                    // tishi02 belongs to chou10 and has a container property. The matching tishi01
                    // under chou1 has none; only its text is exposed.
                    _cont_tishi02 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEContainer>(m_uiTrans, "safetyarea/bottom/chou10/tishi02");
                }
                return _cont_tishi02;
            }
        }

        public UEGUI.UETMPText txt_cailiao_h30_t1
        {
            get
            {
                if (_txt_cailiao_h30_t1 == null)
                {
                    // The chou10 cailiao text; the chou1 copy is txt_cailiao_h30_t1_1.
                    _txt_cailiao_h30_t1 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "safetyarea/bottom/chou10/tishi02/cailiao_h30_t1");
                }
                return _txt_cailiao_h30_t1;
            }
        }

        public UEGUI.UETMPButton btn_BTN_1st01_1
        {
            get
            {
                if (_btn_BTN_1st01_1 == null)
                {
                    // The chou1 button. OnCreate wires it to On_ClickBtn_BTN_1st01_1, so the _1
                    // suffix carries through from property to handler.
                    _btn_BTN_1st01_1 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPButton>(m_uiTrans, "safetyarea/bottom/chou1/BTN_1st01");
                }
                return _btn_BTN_1st01_1;
            }
        }

        public UEGUI.UEImage img_10_size60_1
        {
            get
            {
                if (_img_10_size60_1 == null)
                {
                    _img_10_size60_1 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/bottom/chou1/BTN_1st01/10_size60");
                }
                return _img_10_size60_1;
            }
        }

        public UEGUI.UEContainer cont_shuoming
        {
            get
            {
                if (_cont_shuoming == null)
                {
                    _cont_shuoming = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEContainer>(m_uiTrans, "safetyarea/bottom/shuoming");
                }
                return _cont_shuoming;
            }
        }

        public UEGUI.UETMPText txt_cailiao_h30_t1_1
        {
            get
            {
                if (_txt_cailiao_h30_t1_1 == null)
                {
                    // The path runs through chou1/tishi01 without a property for tishi01, so this
                    // text is reachable only by this full string.
                    _txt_cailiao_h30_t1_1 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "safetyarea/bottom/chou1/tishi01/cailiao_h30_t1");
                }
                return _txt_cailiao_h30_t1_1;
            }
        }

        public UEGUI.UETMPText txt_tishi_h30_t1
        {
            get
            {
                if (_txt_tishi_h30_t1 == null)
                {
                    // This text is a child of the bottom shuoming node, whose container is
                    // cont_shuoming above.
                    _txt_tishi_h30_t1 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "safetyarea/bottom/shuoming/tishi_h30_t1");
                }
                return _txt_tishi_h30_t1;
            }
        }

        public UEGUI.UEToggle tog_gouxuan
        {
            get
            {
                if (_tog_gouxuan == null)
                {
                    // The only toggle on the view. OnCreate attaches On_tog_gouxuan to it with
                    // AddToggleAction rather than a click action.
                    _tog_gouxuan = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEToggle>(m_uiTrans, "safetyarea/bottomleft/gouxuan");
                }
                return _tog_gouxuan;
            }
        }

        public UEGUI.UETMPButton btn_back
        {
            get
            {
                if (_btn_back == null)
                {
                    // This button sits under topleft, beside the title text below. OnCreate wires
                    // it to On_ClickBtn_back.
                    _btn_back = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPButton>(m_uiTrans, "safetyarea/topleft/back");
                }
                return _btn_back;
            }
        }

        public UEGUI.UETMPText txt_title_s48_t4
        {
            get
            {
                if (_txt_title_s48_t4 == null)
                {
                    // The title text is read lazily like the other display widgets. Nothing in
                    // this class resolves it at creation.
                    _txt_title_s48_t4 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "safetyarea/topleft/title_s48_t4");
                }
                return _txt_title_s48_t4;
            }
        }

        public UEGUI.UEContainer cont_node_xinyuandan
        {
            get
            {
                if (_cont_node_xinyuandan == null)
                {
                    // The right group holds four node containers, each with one button inside. The
                    // container and the button are cached separately even though one path extends
                    // the other.
                    _cont_node_xinyuandan = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEContainer>(m_uiTrans, "safetyarea/right/group/node_xinyuandan");
                }
                return _cont_node_xinyuandan;
            }
        }

        public UEGUI.UETMPButton btn_xinyuandan
        {
            get
            {
                if (_btn_xinyuandan == null)
                {
                    // The button path repeats the container path plus one segment, so renaming a
                    // node container means editing both strings.
                    _btn_xinyuandan = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPButton>(m_uiTrans, "safetyarea/right/group/node_xinyuandan/xinyuandan");
                }
                return _btn_xinyuandan;
            }
        }

        public UEGUI.UEContainer cont_node_jiangli
        {
            get
            {
                if (_cont_node_jiangli == null)
                {
                    _cont_node_jiangli = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEContainer>(m_uiTrans, "safetyarea/right/group/node_jiangli");
                }
                return _cont_node_jiangli;
            }
        }

        public UEGUI.UETMPButton btn_jiangli
        {
            get
            {
                if (_btn_jiangli == null)
                {
                    _btn_jiangli = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPButton>(m_uiTrans, "safetyarea/right/group/node_jiangli/jiangli");
                }
                return _btn_jiangli;
            }
        }

        public UEGUI.UEContainer cont_node_shangdian
        {
            get
            {
                if (_cont_node_shangdian == null)
                {
                    _cont_node_shangdian = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEContainer>(m_uiTrans, "safetyarea/right/group/node_shangdian");
                }
                return _cont_node_shangdian;
            }
        }

        public UEGUI.UETMPButton btn_shangdian
        {
            get
            {
                if (_btn_shangdian == null)
                {
                    _btn_shangdian = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPButton>(m_uiTrans, "safetyarea/right/group/node_shangdian/shangdian");
                }
                return _btn_shangdian;
            }
        }

        public UEGUI.UEContainer cont_node_xiagnqing
        {
            get
            {
                if (_cont_node_xiagnqing == null)
                {
                    _cont_node_xiagnqing = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEContainer>(m_uiTrans, "safetyarea/right/group/node_xiagnqing");
                }
                return _cont_node_xiagnqing;
            }
        }

        public UEGUI.UETMPButton btn_xiagnqing
        {
            get
            {
                if (_btn_xiagnqing == null)
                {
                    _btn_xiagnqing = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPButton>(m_uiTrans, "safetyarea/right/group/node_xiagnqing/xiagnqing");
                }
                return _btn_xiagnqing;
            }
        }

        /// <summary>
        /// Runs the base creation, then resolves each input widget and attaches its handler. The
        /// property reads here are what trigger those nine lookups.
        /// </summary>
        protected override bool OnCreate()
        {
            // The base call comes before any property in this class is read during creation.
            base.OnCreate();
            // Each of these reads resolves and caches its widget, so after OnCreate the eight
            // buttons and the toggle are cached while every display widget is still unresolved.
            btn_qianwang.AddClickAction(On_ClickBtn_qianwang);
            btn_BTN_1st01.AddClickAction(On_ClickBtn_BTN_1st01);
            btn_BTN_1st01_1.AddClickAction(On_ClickBtn_BTN_1st01_1);
            // The toggle handler takes a bool, unlike the GameObject argument of the click
            // handlers.
            tog_gouxuan.AddToggleAction(On_tog_gouxuan);
            btn_back.AddClickAction(On_ClickBtn_back);
            btn_xinyuandan.AddClickAction(On_ClickBtn_xinyuandan);
            btn_jiangli.AddClickAction(On_ClickBtn_jiangli);
            btn_shangdian.AddClickAction(On_ClickBtn_shangdian);
            btn_xiagnqing.AddClickAction(On_ClickBtn_xiagnqing);
            // Returns true whatever base.OnCreate returned.
            return true;
        }
        


        /// <summary>
        /// The default does nothing. A subclass overrides it to react to btn_qianwang under putong,
        /// and receives a GameObject from the click registration.
        /// </summary>
        public virtual void On_ClickBtn_qianwang(GameObject btnGo)
        {
        }

        /// <summary>
        /// Handler for the chou10 button, btn_BTN_1st01. It is empty unless overridden.
        /// </summary>
        public virtual void On_ClickBtn_BTN_1st01(GameObject btnGo)
        {
        }

        /// <summary>
        /// Handler for the chou1 button, btn_BTN_1st01_1. Keep it distinct from the chou10 handler
        /// above, since the two are registered separately.
        /// </summary>
        public virtual void On_ClickBtn_BTN_1st01_1(GameObject btnGo)
        {
        }

        /// <summary>
        /// Receives the bool that AddToggleAction passes for tog_gouxuan. The default ignores it.
        /// </summary>
        public virtual void On_tog_gouxuan(bool value)
        {
        }

        /// <summary>
        /// Handler for the topleft back button. The default does nothing, so a subclass must supply
        /// the behaviour.
        /// </summary>
        public virtual void On_ClickBtn_back(GameObject btnGo)
        {
        }

        /// <summary>
        /// Handler for the button inside node_xinyuandan in the right group.
        /// </summary>
        public virtual void On_ClickBtn_xinyuandan(GameObject btnGo)
        {
        }

        /// <summary>
        /// Handler for the button inside node_jiangli in the right group.
        /// </summary>
        public virtual void On_ClickBtn_jiangli(GameObject btnGo)
        {
        }

        /// <summary>
        /// Handler for the button inside node_shangdian in the right group.
        /// </summary>
        public virtual void On_ClickBtn_shangdian(GameObject btnGo)
        {
        }

        /// <summary>
        /// Handler for the button inside node_xiagnqing. The spelling matches the node name in the
        /// path and the property, so all three stay consistent.
        /// </summary>
        public virtual void On_ClickBtn_xiagnqing(GameObject btnGo)
        {
        }
    }
}
