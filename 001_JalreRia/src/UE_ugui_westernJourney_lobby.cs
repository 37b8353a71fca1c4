/*
 * Exposes the components of a lobby screen's UI hierarchy as typed properties, each found once and
 * then cached. It also passes every button's handler to that button's AddClickAction. Each
 * property resolves its component by a slash-separated path under the inherited m_uiTrans, keeps
 * it in a private backing field, and returns that field on later reads. OnCreate is the only place
 * that reads properties eagerly: it touches the thirteen button properties, so those lookups run
 * at creation. Images, texts and containers are looked up on first access. The handlers are empty
 * virtual methods, so any click behaviour has to come from a subclass that overrides them.
 */
namespace JalreRia
{
    /// <summary>
    /// Every lookup starts from m_uiTrans, which comes from UGUIBase and is never assigned here, so
    /// the base class must have set it before any property or OnCreate is read. Every path begins
    /// with safetyarea, so paths are relative to m_uiTrans and not to the safetyarea container. The
    /// only state the class holds is the cached component references.
    /// </summary>
    public class UE_ugui_westernJourney_lobby : UGUIBase
    {
        /// <summary>
        /// Backing field for cont_safetyarea; it stays null until the property is first read, and
        /// every property below uses the same pairing of a private field and a caching getter.
        /// </summary>
        private UEGUI.UEContainer _cont_safetyarea;

        /// <summary>
        /// Container at the path safetyarea; it is the node that every other path in this class
        /// extends.
        /// </summary>
        public UEGUI.UEContainer cont_safetyarea
        {
            get
            {
                // This null check is the whole caching rule. A component that was found is kept
                // and never looked up again. A lookup that yields null leaves the field null, so
                // the next read searches the hierarchy again instead of remembering the miss.
                if (_cont_safetyarea == null)
                {
                    // The type argument names the component kind requested at the path, and it
                    // must be the same type as the backing field, because the result is stored
                    // without a cast.
                    _cont_safetyarea = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea");
                }
                // Returns whatever the field holds, which is null if the lookup found nothing; the
                // getter does no check of its own, so callers that dereference the result need the
                // path to resolve.
                return _cont_safetyarea;
            }
        }

        /// <summary>
        /// The two background images sit directly under safetyarea, with 02 declared before 01;
        /// declaration order has no effect, since each property resolves on its own first read.
        /// </summary>
        private UEGUI.UEImage _img_XixinglixianBG02;

        public UEGUI.UEImage img_XixinglixianBG02
        {
            get
            {
                if (_img_XixinglixianBG02 == null)
                {
                    _img_XixinglixianBG02 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/XixinglixianBG02");
                }
                return _img_XixinglixianBG02;
            }
        }

        private UEGUI.UEImage _img_XixinglixianBG01;

        public UEGUI.UEImage img_XixinglixianBG01
        {
            get
            {
                if (_img_XixinglixianBG01 == null)
                {
                    _img_XixinglixianBG01 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/XixinglixianBG01");
                }
                return _img_XixinglixianBG01;
            }
        }

        /// <summary>
        /// The bottomleft group exposes a single child, wenZUO. Reading a container property never
        /// resolves its children, and reading a child never resolves its container.
        /// </summary>
        private UEGUI.UEContainer _cont_bottomleft;

        public UEGUI.UEContainer cont_bottomleft
        {
            get
            {
                if (_cont_bottomleft == null)
                {
                    _cont_bottomleft = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/bottomleft");
                }
                return _cont_bottomleft;
            }
        }

        private UEGUI.UEImage _img_wenZUO;

        public UEGUI.UEImage img_wenZUO
        {
            get
            {
                if (_img_wenZUO == null)
                {
                    _img_wenZUO = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/bottomleft/wenZUO");
                }
                return _img_wenZUO;
            }
        }

        /// <summary>
        /// Under bottomright are two images, the tiaozheng and chuanjian buttons each with a Text
        /// child, and the sibling pair daojishi (an image) and daojishi_h48 (a text).
        /// </summary>
        private UEGUI.UEContainer _cont_bottomright;

        public UEGUI.UEContainer cont_bottomright
        {
            get
            {
                if (_cont_bottomright == null)
                {
                    _cont_bottomright = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/bottomright");
                }
                return _cont_bottomright;
            }
        }

        /// <summary>
        /// Decorative-name images such as zhuangshiwen01 here and zhuangshiwen02 under topleft are
        /// distinct nodes, told apart by their trailing number and their parent path.
        /// </summary>
        private UEGUI.UEImage _img_zhuangshiwen01;

        public UEGUI.UEImage img_zhuangshiwen01
        {
            get
            {
                if (_img_zhuangshiwen01 == null)
                {
                    _img_zhuangshiwen01 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/bottomright/zhuangshiwen01");
                }
                return _img_zhuangshiwen01;
            }
        }

        private UEGUI.UEImage _img_wenYOU;

        public UEGUI.UEImage img_wenYOU
        {
            get
            {
                if (_img_wenYOU == null)
                {
                    _img_wenYOU = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/bottomright/wenYOU");
                }
                return _img_wenYOU;
            }
        }

        /// <summary>
        /// One of the thirteen buttons that OnCreate reads, so this lookup runs at creation, and
        /// its handler is On_ClickBtn_tiaozheng.
        /// </summary>
        private UEGUI.UEButton _btn_tiaozheng;

        public UEGUI.UEButton btn_tiaozheng
        {
            get
            {
                if (_btn_tiaozheng == null)
                {
                    _btn_tiaozheng = m_uiTrans.FindUEComponent<UEGUI.UEButton>("safetyarea/bottomright/tiaozheng");
                }
                return _btn_tiaozheng;
            }
        }

        /// <summary>
        /// Nine nodes in the hierarchy are named Text, each under a button, so their properties
        /// carry suffixes. txt_Text sits under tiaozheng and txt_Text_1 under chuanjian. txt_Text_2
        /// and txt_Text_3 sit under kunnan and jiandan. txt_Text_4 to txt_Text_6 sit under the
        /// three jiaru buttons, txt_Text_7 under shuaxin and txt_Text_8 under ksjr.
        /// </summary>
        private UEGUI.UETMPText _txt_Text;

        public UEGUI.UETMPText txt_Text
        {
            get
            {
                if (_txt_Text == null)
                {
                    _txt_Text = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/bottomright/tiaozheng/Text");
                }
                return _txt_Text;
            }
        }

        /// <summary>
        /// Second bottomright button; its handler is On_ClickBtn_chuanjian.
        /// </summary>
        private UEGUI.UEButton _btn_chuanjian;

        public UEGUI.UEButton btn_chuanjian
        {
            get
            {
                if (_btn_chuanjian == null)
                {
                    _btn_chuanjian = m_uiTrans.FindUEComponent<UEGUI.UEButton>("safetyarea/bottomright/chuanjian");
                }
                return _btn_chuanjian;
            }
        }

        /// <summary>
        /// Path ends in chuanjian/Text, so this is the label inside the chuanjian button, not the
        /// one under tiaozheng held by txt_Text.
        /// </summary>
        private UEGUI.UETMPText _txt_Text_1;

        public UEGUI.UETMPText txt_Text_1
        {
            get
            {
                if (_txt_Text_1 == null)
                {
                    _txt_Text_1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/bottomright/chuanjian/Text");
                }
                return _txt_Text_1;
            }
        }

        /// <summary>
        /// The daojishi image and the daojishi_h48 text below are siblings under bottomright, not
        /// parent and child, so hiding one does not hide the other.
        /// </summary>
        private UEGUI.UEImage _img_daojishi;

        public UEGUI.UEImage img_daojishi
        {
            get
            {
                if (_img_daojishi == null)
                {
                    _img_daojishi = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/bottomright/daojishi");
                }
                return _img_daojishi;
            }
        }

        /// <summary>
        /// A second node named daojishi_h48 exists under center/fangjianxinxi and is exposed as
        /// txt_daojishi_h48_1; the unsuffixed property is the bottomright one.
        /// </summary>
        private UEGUI.UETMPText _txt_daojishi_h48;

        public UEGUI.UETMPText txt_daojishi_h48
        {
            get
            {
                if (_txt_daojishi_h48 == null)
                {
                    _txt_daojishi_h48 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/bottomright/daojishi_h48");
                }
                return _txt_daojishi_h48;
            }
        }

        /// <summary>
        /// Under topleft are two images, the back and helpbtn buttons and the title_s48 text. An
        /// unexposed cishu node one level deeper holds an image and the cishu_h34 text.
        /// </summary>
        private UEGUI.UEContainer _cont_topleft;

        public UEGUI.UEContainer cont_topleft
        {
            get
            {
                if (_cont_topleft == null)
                {
                    _cont_topleft = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/topleft");
                }
                return _cont_topleft;
            }
        }

        private UEGUI.UEImage _img_zhuangshiwen02;

        public UEGUI.UEImage img_zhuangshiwen02
        {
            get
            {
                if (_img_zhuangshiwen02 == null)
                {
                    _img_zhuangshiwen02 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/topleft/zhuangshiwen02");
                }
                return _img_zhuangshiwen02;
            }
        }

        private UEGUI.UEImage _img_YX_pinzhi01;

        public UEGUI.UEImage img_YX_pinzhi01
        {
            get
            {
                if (_img_YX_pinzhi01 == null)
                {
                    _img_YX_pinzhi01 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/topleft/YX_pinzhi01");
                }
                return _img_YX_pinzhi01;
            }
        }

        /// <summary>
        /// Its handler is On_ClickBtn_back; like the other handlers it does nothing until a
        /// subclass overrides it.
        /// </summary>
        private UEGUI.UEButton _btn_back;

        public UEGUI.UEButton btn_back
        {
            get
            {
                if (_btn_back == null)
                {
                    _btn_back = m_uiTrans.FindUEComponent<UEGUI.UEButton>("safetyarea/topleft/back");
                }
                return _btn_back;
            }
        }

        /// <summary>
        /// title_s48 is separate from the two title_h34 nodes under left, which become
        /// txt_title_h34 and txt_title_h34_1.
        /// </summary>
        private UEGUI.UETMPText _txt_title_s48;

        public UEGUI.UETMPText txt_title_s48
        {
            get
            {
                if (_txt_title_s48 == null)
                {
                    _txt_title_s48 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/topleft/title_s48");
                }
                return _txt_title_s48;
            }
        }

        private UEGUI.UEButton _btn_helpbtn;

        public UEGUI.UEButton btn_helpbtn
        {
            get
            {
                if (_btn_helpbtn == null)
                {
                    _btn_helpbtn = m_uiTrans.FindUEComponent<UEGUI.UEButton>("safetyarea/topleft/helpbtn");
                }
                return _btn_helpbtn;
            }
        }

        /// <summary>
        /// Intermediate nodes such as cishu need no property of their own; the slash path walks
        /// through them from m_uiTrans to the leaf.
        /// </summary>
        private UEGUI.UEImage _img_common_shuomingDI;

        public UEGUI.UEImage img_common_shuomingDI
        {
            get
            {
                if (_img_common_shuomingDI == null)
                {
                    _img_common_shuomingDI = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/topleft/cishu/common_shuomingDI");
                }
                return _img_common_shuomingDI;
            }
        }

        private UEGUI.UETMPText _txt_cishu_h34;

        public UEGUI.UETMPText txt_cishu_h34
        {
            get
            {
                if (_txt_cishu_h34 == null)
                {
                    _txt_cishu_h34 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/topleft/cishu/cishu_h34");
                }
                return _txt_cishu_h34;
            }
        }

        /// <summary>
        /// The left group nests deepest. datingxinxi holds jiangli with two branches,
        /// shoutongjiangli and tongguanjiangli, whose children share leaf names. It also holds the
        /// guanqia and shangqieye subtrees.
        /// </summary>
        private UEGUI.UEContainer _cont_left;

        public UEGUI.UEContainer cont_left
        {
            get
            {
                if (_cont_left == null)
                {
                    _cont_left = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/left");
                }
                return _cont_left;
            }
        }

        private UEGUI.UEImage _img_fangjiandi;

        public UEGUI.UEImage img_fangjiandi
        {
            get
            {
                if (_img_fangjiandi == null)
                {
                    _img_fangjiandi = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/left/datingxinxi/fangjiandi");
                }
                return _img_fangjiandi;
            }
        }

        private UEGUI.UEImage _img_jianglidi;

        public UEGUI.UEImage img_jianglidi
        {
            get
            {
                if (_img_jianglidi == null)
                {
                    _img_jianglidi = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/left/datingxinxi/jiangli/jianglidi");
                }
                return _img_jianglidi;
            }
        }

        /// <summary>
        /// This slot image is under shoutongjiangli. The slot under tongguanjiangli has the same
        /// leaf name and is exposed as img_common_daojukuang07__4, so only the middle path segment
        /// tells the two apart.
        /// </summary>
        private UEGUI.UEImage _img_common_daojukuang07_03;

        public UEGUI.UEImage img_common_daojukuang07_03
        {
            get
            {
                if (_img_common_daojukuang07_03 == null)
                {
                    _img_common_daojukuang07_03 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/left/datingxinxi/jiangli/shoutongjiangli/daojukuang/common_daojukuang07_03");
                }
                return _img_common_daojukuang07_03;
            }
        }

        /// <summary>
        /// First of the shared leaf names: suipian under shoutongjiangli is img_suipian, and under
        /// tongguanjiangli it is img_suipian_1.
        /// </summary>
        private UEGUI.UEImage _img_suipian;

        public UEGUI.UEImage img_suipian
        {
            get
            {
                if (_img_suipian == null)
                {
                    _img_suipian = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/left/datingxinxi/jiangli/shoutongjiangli/daojukuang/suipian");
                }
                return _img_suipian;
            }
        }

        /// <summary>
        /// The unsuffixed shuliang_h30 text belongs to shoutongjiangli; txt_shuliang_h30_1 is its
        /// tongguanjiangli counterpart.
        /// </summary>
        private UEGUI.UETMPText _txt_shuliang_h30;

        public UEGUI.UETMPText txt_shuliang_h30
        {
            get
            {
                if (_txt_shuliang_h30 == null)
                {
                    _txt_shuliang_h30 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/left/datingxinxi/jiangli/shoutongjiangli/daojukuang/shuliang_h30");
                }
                return _txt_shuliang_h30;
            }
        }

        /// <summary>
        /// title_h34 is a direct child of shoutongjiangli, not of its daojukuang slot, unlike the
        /// three properties above it.
        /// </summary>
        private UEGUI.UETMPText _txt_title_h34;

        public UEGUI.UETMPText txt_title_h34
        {
            get
            {
                if (_txt_title_h34 == null)
                {
                    _txt_title_h34 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/left/datingxinxi/jiangli/shoutongjiangli/title_h34");
                }
                return _txt_title_h34;
            }
        }

        /// <summary>
        /// The path ends in common_daojukuang07_03, just like img_common_daojukuang07_03, but it
        /// runs through tongguanjiangli; the double underscore and 4 in the name do not match the
        /// leaf.
        /// </summary>
        private UEGUI.UEImage _img_common_daojukuang07__4;

        public UEGUI.UEImage img_common_daojukuang07__4
        {
            get
            {
                if (_img_common_daojukuang07__4 == null)
                {
                    _img_common_daojukuang07__4 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/left/datingxinxi/jiangli/tongguanjiangli/daojukuang/common_daojukuang07_03");
                }
                return _img_common_daojukuang07__4;
            }
        }

        /// <summary>
        /// Start of the tongguanjiangli mirror: this image, txt_shuliang_h30_1 and txt_title_h34_1
        /// have the same relative paths as their shoutongjiangli twins.
        /// </summary>
        private UEGUI.UEImage _img_suipian_1;

        public UEGUI.UEImage img_suipian_1
        {
            get
            {
                if (_img_suipian_1 == null)
                {
                    _img_suipian_1 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/left/datingxinxi/jiangli/tongguanjiangli/daojukuang/suipian");
                }
                return _img_suipian_1;
            }
        }

        private UEGUI.UETMPText _txt_shuliang_h30_1;

        public UEGUI.UETMPText txt_shuliang_h30_1
        {
            get
            {
                if (_txt_shuliang_h30_1 == null)
                {
                    _txt_shuliang_h30_1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/left/datingxinxi/jiangli/tongguanjiangli/daojukuang/shuliang_h30");
                }
                return _txt_shuliang_h30_1;
            }
        }

        private UEGUI.UETMPText _txt_title_h34_1;

        public UEGUI.UETMPText txt_title_h34_1
        {
            get
            {
                if (_txt_title_h34_1 == null)
                {
                    _txt_title_h34_1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/left/datingxinxi/jiangli/tongguanjiangli/title_h34");
                }
                return _txt_title_h34_1;
            }
        }

        /// <summary>
        /// The guanqia subtree exposes three images (guanka, kuang02, kuang01) and one text,
        /// guanqia_s42, all direct children of guanqia.
        /// </summary>
        private UEGUI.UEImage _img_guanka;

        public UEGUI.UEImage img_guanka
        {
            get
            {
                if (_img_guanka == null)
                {
                    _img_guanka = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/left/datingxinxi/guanqia/guanka");
                }
                return _img_guanka;
            }
        }

        private UEGUI.UEImage _img_kuang02;

        public UEGUI.UEImage img_kuang02
        {
            get
            {
                if (_img_kuang02 == null)
                {
                    _img_kuang02 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/left/datingxinxi/guanqia/kuang02");
                }
                return _img_kuang02;
            }
        }

        private UEGUI.UEImage _img_kuang01;

        public UEGUI.UEImage img_kuang01
        {
            get
            {
                if (_img_kuang01 == null)
                {
                    _img_kuang01 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/left/datingxinxi/guanqia/kuang01");
                }
                return _img_kuang01;
            }
        }

        private UEGUI.UETMPText _txt_guanqia_s42;

        public UEGUI.UETMPText txt_guanqia_s42
        {
            get
            {
                if (_txt_guanqia_s42 == null)
                {
                    _txt_guanqia_s42 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/left/datingxinxi/guanqia/guanqia_s42");
                }
                return _txt_guanqia_s42;
            }
        }

        /// <summary>
        /// The shangqieye subtree has two parallel branches, Hbtn and Jbtn. Each holds a button
        /// with a Text child and a highlight node holding an image and a jiandan_h38 text. Hbtn
        /// also has the suo image, which Jbtn lacks.
        /// </summary>
        private UEGUI.UEImage _img_ShangqieyeDI01;

        public UEGUI.UEImage img_ShangqieyeDI01
        {
            get
            {
                if (_img_ShangqieyeDI01 == null)
                {
                    _img_ShangqieyeDI01 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/left/datingxinxi/shangqieye/ShangqieyeDI01");
                }
                return _img_ShangqieyeDI01;
            }
        }

        /// <summary>
        /// The button under Hbtn is kunnan, and its handler is On_ClickBtn_kunnan.
        /// </summary>
        private UEGUI.UEButton _btn_kunnan;

        public UEGUI.UEButton btn_kunnan
        {
            get
            {
                if (_btn_kunnan == null)
                {
                    _btn_kunnan = m_uiTrans.FindUEComponent<UEGUI.UEButton>("safetyarea/left/datingxinxi/shangqieye/Hbtn/kunnan");
                }
                return _btn_kunnan;
            }
        }

        private UEGUI.UETMPText _txt_Text_2;

        public UEGUI.UETMPText txt_Text_2
        {
            get
            {
                if (_txt_Text_2 == null)
                {
                    _txt_Text_2 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/left/datingxinxi/shangqieye/Hbtn/kunnan/Text");
                }
                return _txt_Text_2;
            }
        }

        /// <summary>
        /// Despite the btn in its name, this is fetched as an image from Hbtn/highlight, not as a
        /// button, and it gets no click handler.
        /// </summary>
        private UEGUI.UEImage _img_common_shangqieye01_btn;

        public UEGUI.UEImage img_common_shangqieye01_btn
        {
            get
            {
                if (_img_common_shangqieye01_btn == null)
                {
                    _img_common_shangqieye01_btn = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/left/datingxinxi/shangqieye/Hbtn/highlight/common_shangqieye01_btn");
                }
                return _img_common_shangqieye01_btn;
            }
        }

        /// <summary>
        /// Both highlight nodes contain a text named jiandan_h38, including the one in the Hbtn
        /// branch. That Hbtn copy is txt_jiandan_h38, and the Jbtn copy is txt_jiandan_h38_1.
        /// </summary>
        private UEGUI.UETMPText _txt_jiandan_h38;

        public UEGUI.UETMPText txt_jiandan_h38
        {
            get
            {
                if (_txt_jiandan_h38 == null)
                {
                    _txt_jiandan_h38 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/left/datingxinxi/shangqieye/Hbtn/highlight/jiandan_h38");
                }
                return _txt_jiandan_h38;
            }
        }

        /// <summary>
        /// suo exists only under Hbtn, so there is no matching property for the Jbtn branch.
        /// </summary>
        private UEGUI.UEImage _img_suo;

        public UEGUI.UEImage img_suo
        {
            get
            {
                if (_img_suo == null)
                {
                    _img_suo = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/left/datingxinxi/shangqieye/Hbtn/suo");
                }
                return _img_suo;
            }
        }

        /// <summary>
        /// The button under Jbtn is jiandan, and its handler is On_ClickBtn_jiandan.
        /// </summary>
        private UEGUI.UEButton _btn_jiandan;

        public UEGUI.UEButton btn_jiandan
        {
            get
            {
                if (_btn_jiandan == null)
                {
                    _btn_jiandan = m_uiTrans.FindUEComponent<UEGUI.UEButton>("safetyarea/left/datingxinxi/shangqieye/Jbtn/jiandan");
                }
                return _btn_jiandan;
            }
        }

        private UEGUI.UETMPText _txt_Text_3;

        public UEGUI.UETMPText txt_Text_3
        {
            get
            {
                if (_txt_Text_3 == null)
                {
                    _txt_Text_3 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/left/datingxinxi/shangqieye/Jbtn/jiandan/Text");
                }
                return _txt_Text_3;
            }
        }

        /// <summary>
        /// Jbtn counterpart of img_common_shangqieye01_btn, at the same relative path under
        /// Jbtn/highlight.
        /// </summary>
        private UEGUI.UEImage _img_common_shangqieye01_btn_1;

        public UEGUI.UEImage img_common_shangqieye01_btn_1
        {
            get
            {
                if (_img_common_shangqieye01_btn_1 == null)
                {
                    _img_common_shangqieye01_btn_1 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/left/datingxinxi/shangqieye/Jbtn/highlight/common_shangqieye01_btn");
                }
                return _img_common_shangqieye01_btn_1;
            }
        }

        private UEGUI.UETMPText _txt_jiandan_h38_1;

        public UEGUI.UETMPText txt_jiandan_h38_1
        {
            get
            {
                if (_txt_jiandan_h38_1 == null)
                {
                    _txt_jiandan_h38_1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/left/datingxinxi/shangqieye/Jbtn/highlight/jiandan_h38");
                }
                return _txt_jiandan_h38_1;
            }
        }

        /// <summary>
        /// center holds fangjianxinxi, which contains the yema image and text, the duiwuxinxi
        /// entries and a wu node, and the left and right jiantou buttons. It also holds the
        /// zhanliyaoqiu group and the shuaxin, shuaxinmask, daojishi_h48 and ksjr nodes.
        /// </summary>
        private UEGUI.UEContainer _cont_center;

        public UEGUI.UEContainer cont_center
        {
            get
            {
                if (_cont_center == null)
                {
                    _cont_center = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/center");
                }
                return _cont_center;
            }
        }

        /// <summary>
        /// The path repeats yema because the image has the same name as its parent node; the parent
        /// itself has no property.
        /// </summary>
        private UEGUI.UEImage _img_yema;

        public UEGUI.UEImage img_yema
        {
            get
            {
                if (_img_yema == null)
                {
                    _img_yema = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/fangjianxinxi/yema/yema");
                }
                return _img_yema;
            }
        }

        private UEGUI.UETMPText _txt_yema_h30;

        public UEGUI.UETMPText txt_yema_h30
        {
            get
            {
                if (_txt_yema_h30 == null)
                {
                    _txt_yema_h30 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/fangjianxinxi/yema/yema_h30");
                }
                return _txt_yema_h30;
            }
        }

        /// <summary>
        /// Only westernitem1 is exposed as a container, with none of its children. westernitem2 to
        /// westernitem4 are the reverse: their children are exposed but there is no container
        /// property for them.
        /// </summary>
        private UEGUI.UEContainer _cont_westernitem1;

        public UEGUI.UEContainer cont_westernitem1
        {
            get
            {
                if (_cont_westernitem1 == null)
                {
                    _cont_westernitem1 = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/center/fangjianxinxi/duiwuxinxi/westernitem1");
                }
                return _cont_westernitem1;
            }
        }

        /// <summary>
        /// westernitem2, westernitem3 and westernitem4 each contribute the same nine nodes, and the
        /// unsuffixed names belong to westernitem2. The nodes are list_img,
        /// daojukuang/common_daojukuang06_02, Role01, line_shu, zhanli_h38, zhanlixianzhi_h34,
        /// fangjian_h34, jiaru and its Text.
        /// </summary>
        private UEGUI.UEImage _img_list_img;

        public UEGUI.UEImage img_list_img
        {
            get
            {
                if (_img_list_img == null)
                {
                    _img_list_img = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/fangjianxinxi/duiwuxinxi/westernitem2/list_img");
                }
                return _img_list_img;
            }
        }

        /// <summary>
        /// For this leaf the suffix follows the entry number: __3 for westernitem3 and __4 for
        /// westernitem4. The other repeated leaves use _1 for westernitem3 and _2 for westernitem4,
        /// so entry 3 gives img_Role01_1 but img_common_daojukuang06__3.
        /// </summary>
        private UEGUI.UEImage _img_common_daojukuang06_02;

        public UEGUI.UEImage img_common_daojukuang06_02
        {
            get
            {
                if (_img_common_daojukuang06_02 == null)
                {
                    _img_common_daojukuang06_02 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/fangjianxinxi/duiwuxinxi/westernitem2/daojukuang/common_daojukuang06_02");
                }
                return _img_common_daojukuang06_02;
            }
        }

        private UEGUI.UEImage _img_Role01;

        public UEGUI.UEImage img_Role01
        {
            get
            {
                if (_img_Role01 == null)
                {
                    _img_Role01 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/fangjianxinxi/duiwuxinxi/westernitem2/Role01");
                }
                return _img_Role01;
            }
        }

        private UEGUI.UEImage _img_line_shu;

        public UEGUI.UEImage img_line_shu
        {
            get
            {
                if (_img_line_shu == null)
                {
                    _img_line_shu = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/fangjianxinxi/duiwuxinxi/westernitem2/line_shu");
                }
                return _img_line_shu;
            }
        }

        private UEGUI.UETMPText _txt_zhanli_h38;

        public UEGUI.UETMPText txt_zhanli_h38
        {
            get
            {
                if (_txt_zhanli_h38 == null)
                {
                    _txt_zhanli_h38 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/fangjianxinxi/duiwuxinxi/westernitem2/zhanli_h38");
                }
                return _txt_zhanli_h38;
            }
        }

        private UEGUI.UETMPText _txt_zhanlixianzhi_h34;

        public UEGUI.UETMPText txt_zhanlixianzhi_h34
        {
            get
            {
                if (_txt_zhanlixianzhi_h34 == null)
                {
                    _txt_zhanlixianzhi_h34 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/fangjianxinxi/duiwuxinxi/westernitem2/zhanlixianzhi_h34");
                }
                return _txt_zhanlixianzhi_h34;
            }
        }

        private UEGUI.UETMPText _txt_fangjian_h34;

        public UEGUI.UETMPText txt_fangjian_h34
        {
            get
            {
                if (_txt_fangjian_h34 == null)
                {
                    _txt_fangjian_h34 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/fangjianxinxi/duiwuxinxi/westernitem2/fangjian_h34");
                }
                return _txt_fangjian_h34;
            }
        }

        /// <summary>
        /// There is one jiaru button per entry, and each has its own handler. On_ClickBtn_jiaru
        /// serves westernitem2, On_ClickBtn_jiaru_1 serves westernitem3 and On_ClickBtn_jiaru_2
        /// serves westernitem4.
        /// </summary>
        private UEGUI.UEButton _btn_jiaru;

        public UEGUI.UEButton btn_jiaru
        {
            get
            {
                if (_btn_jiaru == null)
                {
                    _btn_jiaru = m_uiTrans.FindUEComponent<UEGUI.UEButton>("safetyarea/center/fangjianxinxi/duiwuxinxi/westernitem2/jiaru");
                }
                return _btn_jiaru;
            }
        }

        private UEGUI.UETMPText _txt_Text_4;

        public UEGUI.UETMPText txt_Text_4
        {
            get
            {
                if (_txt_Text_4 == null)
                {
                    _txt_Text_4 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/fangjianxinxi/duiwuxinxi/westernitem2/jiaru/Text");
                }
                return _txt_Text_4;
            }
        }

        /// <summary>
        /// Start of the westernitem3 group; every property in it carries _1, except the slot image,
        /// which carries __3.
        /// </summary>
        private UEGUI.UEImage _img_list_img_1;

        public UEGUI.UEImage img_list_img_1
        {
            get
            {
                if (_img_list_img_1 == null)
                {
                    _img_list_img_1 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/fangjianxinxi/duiwuxinxi/westernitem3/list_img");
                }
                return _img_list_img_1;
            }
        }

        private UEGUI.UEImage _img_common_daojukuang06__3;

        public UEGUI.UEImage img_common_daojukuang06__3
        {
            get
            {
                if (_img_common_daojukuang06__3 == null)
                {
                    _img_common_daojukuang06__3 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/fangjianxinxi/duiwuxinxi/westernitem3/daojukuang/common_daojukuang06_02");
                }
                return _img_common_daojukuang06__3;
            }
        }

        private UEGUI.UEImage _img_Role01_1;

        public UEGUI.UEImage img_Role01_1
        {
            get
            {
                if (_img_Role01_1 == null)
                {
                    _img_Role01_1 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/fangjianxinxi/duiwuxinxi/westernitem3/Role01");
                }
                return _img_Role01_1;
            }
        }

        private UEGUI.UEImage _img_line_shu_1;

        public UEGUI.UEImage img_line_shu_1
        {
            get
            {
                if (_img_line_shu_1 == null)
                {
                    _img_line_shu_1 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/fangjianxinxi/duiwuxinxi/westernitem3/line_shu");
                }
                return _img_line_shu_1;
            }
        }

        private UEGUI.UETMPText _txt_zhanli_h38_1;

        public UEGUI.UETMPText txt_zhanli_h38_1
        {
            get
            {
                if (_txt_zhanli_h38_1 == null)
                {
                    _txt_zhanli_h38_1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/fangjianxinxi/duiwuxinxi/westernitem3/zhanli_h38");
                }
                return _txt_zhanli_h38_1;
            }
        }

        private UEGUI.UETMPText _txt_zhanlixianzhi_h34_1;

        public UEGUI.UETMPText txt_zhanlixianzhi_h34_1
        {
            get
            {
                if (_txt_zhanlixianzhi_h34_1 == null)
                {
                    _txt_zhanlixianzhi_h34_1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/fangjianxinxi/duiwuxinxi/westernitem3/zhanlixianzhi_h34");
                }
                return _txt_zhanlixianzhi_h34_1;
            }
        }

        private UEGUI.UETMPText _txt_fangjian_h34_1;

        public UEGUI.UETMPText txt_fangjian_h34_1
        {
            get
            {
                if (_txt_fangjian_h34_1 == null)
                {
                    _txt_fangjian_h34_1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/fangjianxinxi/duiwuxinxi/westernitem3/fangjian_h34");
                }
                return _txt_fangjian_h34_1;
            }
        }

        /// <summary>
        /// Its handler is On_ClickBtn_jiaru_1, and its label is txt_Text_5.
        /// </summary>
        private UEGUI.UEButton _btn_jiaru_1;

        public UEGUI.UEButton btn_jiaru_1
        {
            get
            {
                if (_btn_jiaru_1 == null)
                {
                    _btn_jiaru_1 = m_uiTrans.FindUEComponent<UEGUI.UEButton>("safetyarea/center/fangjianxinxi/duiwuxinxi/westernitem3/jiaru");
                }
                return _btn_jiaru_1;
            }
        }

        private UEGUI.UETMPText _txt_Text_5;

        public UEGUI.UETMPText txt_Text_5
        {
            get
            {
                if (_txt_Text_5 == null)
                {
                    _txt_Text_5 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/fangjianxinxi/duiwuxinxi/westernitem3/jiaru/Text");
                }
                return _txt_Text_5;
            }
        }

        /// <summary>
        /// Start of the westernitem4 group; every property in it carries _2, except the slot image,
        /// which carries __4.
        /// </summary>
        private UEGUI.UEImage _img_list_img_2;

        public UEGUI.UEImage img_list_img_2
        {
            get
            {
                if (_img_list_img_2 == null)
                {
                    _img_list_img_2 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/fangjianxinxi/duiwuxinxi/westernitem4/list_img");
                }
                return _img_list_img_2;
            }
        }

        private UEGUI.UEImage _img_common_daojukuang06__4;

        public UEGUI.UEImage img_common_daojukuang06__4
        {
            get
            {
                if (_img_common_daojukuang06__4 == null)
                {
                    _img_common_daojukuang06__4 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/fangjianxinxi/duiwuxinxi/westernitem4/daojukuang/common_daojukuang06_02");
                }
                return _img_common_daojukuang06__4;
            }
        }

        private UEGUI.UEImage _img_Role01_2;

        public UEGUI.UEImage img_Role01_2
        {
            get
            {
                if (_img_Role01_2 == null)
                {
                    _img_Role01_2 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/fangjianxinxi/duiwuxinxi/westernitem4/Role01");
                }
                return _img_Role01_2;
            }
        }

        private UEGUI.UEImage _img_line_shu_2;

        public UEGUI.UEImage img_line_shu_2
        {
            get
            {
                if (_img_line_shu_2 == null)
                {
                    _img_line_shu_2 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/fangjianxinxi/duiwuxinxi/westernitem4/line_shu");
                }
                return _img_line_shu_2;
            }
        }

        /// <summary>
        /// In westernitem4 the fangjian_h34 text is declared before the zhanli texts, unlike the
        /// other two entries; declaration order changes neither the lookup nor which node is
        /// returned.
        /// </summary>
        private UEGUI.UETMPText _txt_fangjian_h34_2;

        public UEGUI.UETMPText txt_fangjian_h34_2
        {
            get
            {
                if (_txt_fangjian_h34_2 == null)
                {
                    _txt_fangjian_h34_2 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/fangjianxinxi/duiwuxinxi/westernitem4/fangjian_h34");
                }
                return _txt_fangjian_h34_2;
            }
        }

        private UEGUI.UETMPText _txt_zhanli_h38_2;

        public UEGUI.UETMPText txt_zhanli_h38_2
        {
            get
            {
                if (_txt_zhanli_h38_2 == null)
                {
                    _txt_zhanli_h38_2 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/fangjianxinxi/duiwuxinxi/westernitem4/zhanli_h38");
                }
                return _txt_zhanli_h38_2;
            }
        }

        private UEGUI.UETMPText _txt_zhanlixianzhi_h34_2;

        public UEGUI.UETMPText txt_zhanlixianzhi_h34_2
        {
            get
            {
                if (_txt_zhanlixianzhi_h34_2 == null)
                {
                    _txt_zhanlixianzhi_h34_2 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/fangjianxinxi/duiwuxinxi/westernitem4/zhanlixianzhi_h34");
                }
                return _txt_zhanlixianzhi_h34_2;
            }
        }

        /// <summary>
        /// Its handler is On_ClickBtn_jiaru_2, and its label is txt_Text_6.
        /// </summary>
        private UEGUI.UEButton _btn_jiaru_2;

        public UEGUI.UEButton btn_jiaru_2
        {
            get
            {
                if (_btn_jiaru_2 == null)
                {
                    _btn_jiaru_2 = m_uiTrans.FindUEComponent<UEGUI.UEButton>("safetyarea/center/fangjianxinxi/duiwuxinxi/westernitem4/jiaru");
                }
                return _btn_jiaru_2;
            }
        }

        private UEGUI.UETMPText _txt_Text_6;

        public UEGUI.UETMPText txt_Text_6
        {
            get
            {
                if (_txt_Text_6 == null)
                {
                    _txt_Text_6 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/fangjianxinxi/duiwuxinxi/westernitem4/jiaru/Text");
                }
                return _txt_Text_6;
            }
        }

        /// <summary>
        /// The wu node sits beside the entries under duiwuxinxi and holds kong_wen and tishi_h34.
        /// Nothing in this class shows or hides any node, so choosing between wu and the entries
        /// happens elsewhere.
        /// </summary>
        private UEGUI.UEImage _img_kong_wen;

        public UEGUI.UEImage img_kong_wen
        {
            get
            {
                if (_img_kong_wen == null)
                {
                    _img_kong_wen = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/fangjianxinxi/duiwuxinxi/wu/kong_wen");
                }
                return _img_kong_wen;
            }
        }

        private UEGUI.UETMPText _txt_tishi_h34;

        public UEGUI.UETMPText txt_tishi_h34
        {
            get
            {
                if (_txt_tishi_h34 == null)
                {
                    _txt_tishi_h34 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/fangjianxinxi/duiwuxinxi/wu/tishi_h34");
                }
                return _txt_tishi_h34;
            }
        }

        /// <summary>
        /// Declared right before left, and handled by On_ClickBtn_rightjiantou and
        /// On_ClickBtn_leftjiantou respectively; both sit directly under fangjianxinxi.
        /// </summary>
        private UEGUI.UEButton _btn_rightjiantou;

        public UEGUI.UEButton btn_rightjiantou
        {
            get
            {
                if (_btn_rightjiantou == null)
                {
                    _btn_rightjiantou = m_uiTrans.FindUEComponent<UEGUI.UEButton>("safetyarea/center/fangjianxinxi/rightjiantou");
                }
                return _btn_rightjiantou;
            }
        }

        private UEGUI.UEButton _btn_leftjiantou;

        public UEGUI.UEButton btn_leftjiantou
        {
            get
            {
                if (_btn_leftjiantou == null)
                {
                    _btn_leftjiantou = m_uiTrans.FindUEComponent<UEGUI.UEButton>("safetyarea/center/fangjianxinxi/leftjiantou");
                }
                return _btn_leftjiantou;
            }
        }

        /// <summary>
        /// zhanliyaoqiu holds two images and four texts; they are direct children, with no deeper
        /// nesting.
        /// </summary>
        private UEGUI.UEImage _img_zhanlidi02;

        public UEGUI.UEImage img_zhanlidi02
        {
            get
            {
                if (_img_zhanlidi02 == null)
                {
                    _img_zhanlidi02 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/fangjianxinxi/zhanliyaoqiu/zhanlidi02");
                }
                return _img_zhanlidi02;
            }
        }

        private UEGUI.UEImage _img_zhanlidi01;

        public UEGUI.UEImage img_zhanlidi01
        {
            get
            {
                if (_img_zhanlidi01 == null)
                {
                    _img_zhanlidi01 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/fangjianxinxi/zhanliyaoqiu/zhanlidi01");
                }
                return _img_zhanlidi01;
            }
        }

        /// <summary>
        /// tuijianzhanli and zishenzhanli each appear twice, as distinct h40 and h38 nodes; the
        /// declaration order flips from h40,h38 to h38,h40, which does not matter for lookup.
        /// </summary>
        private UEGUI.UETMPText _txt_tuijianzhanli_h40;

        public UEGUI.UETMPText txt_tuijianzhanli_h40
        {
            get
            {
                if (_txt_tuijianzhanli_h40 == null)
                {
                    _txt_tuijianzhanli_h40 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/fangjianxinxi/zhanliyaoqiu/tuijianzhanli_h40");
                }
                return _txt_tuijianzhanli_h40;
            }
        }

        private UEGUI.UETMPText _txt_tuijianzhanli_h38;

        public UEGUI.UETMPText txt_tuijianzhanli_h38
        {
            get
            {
                if (_txt_tuijianzhanli_h38 == null)
                {
                    _txt_tuijianzhanli_h38 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/fangjianxinxi/zhanliyaoqiu/tuijianzhanli_h38");
                }
                return _txt_tuijianzhanli_h38;
            }
        }

        private UEGUI.UETMPText _txt_zishenzhanli_h38;

        public UEGUI.UETMPText txt_zishenzhanli_h38
        {
            get
            {
                if (_txt_zishenzhanli_h38 == null)
                {
                    _txt_zishenzhanli_h38 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/fangjianxinxi/zhanliyaoqiu/zishenzhanli_h38");
                }
                return _txt_zishenzhanli_h38;
            }
        }

        private UEGUI.UETMPText _txt_zishenzhanli_h40;

        public UEGUI.UETMPText txt_zishenzhanli_h40
        {
            get
            {
                if (_txt_zishenzhanli_h40 == null)
                {
                    _txt_zishenzhanli_h40 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/fangjianxinxi/zhanliyaoqiu/zishenzhanli_h40");
                }
                return _txt_zishenzhanli_h40;
            }
        }

        /// <summary>
        /// Its handler is On_ClickBtn_shuaxin, and its label is txt_Text_7.
        /// </summary>
        private UEGUI.UEButton _btn_shuaxin;

        public UEGUI.UEButton btn_shuaxin
        {
            get
            {
                if (_btn_shuaxin == null)
                {
                    _btn_shuaxin = m_uiTrans.FindUEComponent<UEGUI.UEButton>("safetyarea/center/fangjianxinxi/shuaxin");
                }
                return _btn_shuaxin;
            }
        }

        private UEGUI.UETMPText _txt_Text_7;

        public UEGUI.UETMPText txt_Text_7
        {
            get
            {
                if (_txt_Text_7 == null)
                {
                    _txt_Text_7 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/fangjianxinxi/shuaxin/Text");
                }
                return _txt_Text_7;
            }
        }

        /// <summary>
        /// shuaxinmask is a sibling of the shuaxin button, not a child of it, and is fetched as an
        /// image without any click handler.
        /// </summary>
        private UEGUI.UEImage _img_shuaxinmask;

        public UEGUI.UEImage img_shuaxinmask
        {
            get
            {
                if (_img_shuaxinmask == null)
                {
                    _img_shuaxinmask = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/fangjianxinxi/shuaxinmask");
                }
                return _img_shuaxinmask;
            }
        }

        /// <summary>
        /// This is the center copy of daojishi_h48; the bottomright copy is txt_daojishi_h48
        /// without a suffix.
        /// </summary>
        private UEGUI.UETMPText _txt_daojishi_h48_1;

        public UEGUI.UETMPText txt_daojishi_h48_1
        {
            get
            {
                if (_txt_daojishi_h48_1 == null)
                {
                    _txt_daojishi_h48_1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/fangjianxinxi/daojishi_h48");
                }
                return _txt_daojishi_h48_1;
            }
        }

        /// <summary>
        /// Last button; its handler is On_ClickBtn_ksjr, and its label is txt_Text_8.
        /// </summary>
        private UEGUI.UEButton _btn_ksjr;

        public UEGUI.UEButton btn_ksjr
        {
            get
            {
                if (_btn_ksjr == null)
                {
                    _btn_ksjr = m_uiTrans.FindUEComponent<UEGUI.UEButton>("safetyarea/center/fangjianxinxi/ksjr");
                }
                return _btn_ksjr;
            }
        }

        private UEGUI.UETMPText _txt_Text_8;

        public UEGUI.UETMPText txt_Text_8
        {
            get
            {
                if (_txt_Text_8 == null)
                {
                    _txt_Text_8 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/fangjianxinxi/ksjr/Text");
                }
                return _txt_Text_8;
            }
        }

        /// <summary>
        /// Passes each of the thirteen buttons' handlers to AddClickAction, one per button. Reading
        /// each button property here makes its lookup happen at creation rather than lazily. No
        /// null check guards these calls, so every button path has to resolve under m_uiTrans by
        /// the time OnCreate runs.
        /// </summary>
        protected override bool OnCreate()
        {
            // Runs the base setup first, which can matter because m_uiTrans comes from UGUIBase;
            // the boolean result of the base call is discarded.
            base.OnCreate();
            // Each pairing is fixed: a button is bound only to the handler with its own name, so
            // overriding one handler changes only that button's behaviour.
            btn_tiaozheng.AddClickAction(On_ClickBtn_tiaozheng);
            btn_chuanjian.AddClickAction(On_ClickBtn_chuanjian);
            btn_back.AddClickAction(On_ClickBtn_back);
            btn_helpbtn.AddClickAction(On_ClickBtn_helpbtn);
            btn_kunnan.AddClickAction(On_ClickBtn_kunnan);
            btn_jiandan.AddClickAction(On_ClickBtn_jiandan);
            btn_jiaru.AddClickAction(On_ClickBtn_jiaru);
            btn_jiaru_1.AddClickAction(On_ClickBtn_jiaru_1);
            btn_jiaru_2.AddClickAction(On_ClickBtn_jiaru_2);
            btn_rightjiantou.AddClickAction(On_ClickBtn_rightjiantou);
            btn_leftjiantou.AddClickAction(On_ClickBtn_leftjiantou);
            btn_shuaxin.AddClickAction(On_ClickBtn_shuaxin);
            btn_ksjr.AddClickAction(On_ClickBtn_ksjr);
            // Returns true whatever the base call returned, so a false from UGUIBase.OnCreate is
            // not passed on.
            return true;
        }

        /// <summary>
        /// Every handler is an empty virtual method, so clicks do nothing until a subclass
        /// overrides them. The GameObject argument is whatever the AddClickAction call passes in.
        /// </summary>
        public virtual void On_ClickBtn_tiaozheng(UnityEngine.GameObject btnGo) { }
        public virtual void On_ClickBtn_chuanjian(UnityEngine.GameObject btnGo) { }
        public virtual void On_ClickBtn_back(UnityEngine.GameObject btnGo) { }
        public virtual void On_ClickBtn_helpbtn(UnityEngine.GameObject btnGo) { }
        /// <summary>
        /// Handlers for the two shangqieye branches: kunnan belongs to Hbtn and jiandan to Jbtn.
        /// </summary>
        public virtual void On_ClickBtn_kunnan(UnityEngine.GameObject btnGo) { }
        public virtual void On_ClickBtn_jiandan(UnityEngine.GameObject btnGo) { }
        /// <summary>
        /// The three jiaru handlers map, in order, to westernitem2, westernitem3 and westernitem4.
        /// </summary>
        public virtual void On_ClickBtn_jiaru(UnityEngine.GameObject btnGo) { }
        public virtual void On_ClickBtn_jiaru_1(UnityEngine.GameObject btnGo) { }
        public virtual void On_ClickBtn_jiaru_2(UnityEngine.GameObject btnGo) { }
        public virtual void On_ClickBtn_rightjiantou(UnityEngine.GameObject btnGo) { }
        public virtual void On_ClickBtn_leftjiantou(UnityEngine.GameObject btnGo) { }
        /// <summary>
        /// Handlers for the center fangjianxinxi buttons shuaxin and ksjr; the two jiantou handlers
        /// above belong to the same group.
        /// </summary>
        public virtual void On_ClickBtn_shuaxin(UnityEngine.GameObject btnGo) { }
        public virtual void On_ClickBtn_ksjr(UnityEngine.GameObject btnGo) { }
    }
}
