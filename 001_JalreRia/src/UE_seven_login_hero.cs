/*
 * Gives typed, lazily cached access to the elements of one panel prefab, each found by a
 * slash-separated path below m_uiTrans the first time its property is read. The elements sit under
 * safetyarea/center in four groups: the xinxishuoming block with four jineng slots, tag texts and
 * decorations; the jiaose block with portrait, frame and pinzhi images; the title images; and the
 * guanbi button. OnCreate runs the base setup and then binds the guanbi button's click to
 * On_ClickBtn_guanbi, which is empty and virtual so that a subclass can supply the behaviour.
 * Every getter reads m_uiTrans, so none may be used before that transform refers to the panel's
 * root.
 */
using UEGUI;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using TMPro;

namespace JalreRia
{
    /// <summary>
    /// Extends UGUIBase, which supplies m_uiTrans and the OnCreate hook. Apart from the lookups,
    /// the class holds only the single click binding.
    /// </summary>
    public class UE_seven_login_hero : UGUIBase
    {
        /// <summary>
        /// Each backing field stays null until its getter first runs. If the lookup yields null,
        /// the field stays null and every later read repeats the search.
        /// </summary>
        private UEContainer _cont_safetyarea;
        public UEContainer cont_safetyarea {
            get {
                if (_cont_safetyarea == null) {
                    // Every other getter searches from m_uiTrans with a full path that begins at
                    // safetyarea, rather than going through this cached container.
                    _cont_safetyarea = m_uiTrans.FindUEComponent<UEContainer>("safetyarea");
                }
                return _cont_safetyarea;
            }
        }

        private UEContainer _cont_center;
        public UEContainer cont_center {
            get {
                if (_cont_center == null) {
                    // Parent of the xinxishuoming, jiaose and title nodes and of the guanbi
                    // button. The three group nodes themselves have no properties; only their
                    // descendants do.
                    _cont_center = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center");
                }
                return _cont_center;
            }
        }

        private UEImage _img_di;
        public UEImage img_di {
            get {
                if (_img_di == null) {
                    // First element of the xinxishuoming block. The wen and jiao_wen images that
                    // follow are children of this di image, so they sit one level deeper.
                    _img_di = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/xinxishuoming/di");
                }
                return _img_di;
            }
        }

        private UEImage _img_wen;
        public UEImage img_wen {
            get {
                if (_img_wen == null) {
                    _img_wen = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/xinxishuoming/di/wen");
                }
                return _img_wen;
            }
        }

        private UEImage _img_jiao_wen;
        public UEImage img_jiao_wen {
            get {
                if (_img_jiao_wen == null) {
                    _img_jiao_wen = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/xinxishuoming/di/jiao_wen");
                }
                return _img_jiao_wen;
            }
        }

        private UEContainer _cont_jineng1;
        public UEContainer cont_jineng1 {
            get {
                if (_cont_jineng1 == null) {
                    // The skill slots share one layout: container jinengN holds jinengdikuang,
                    // jineng_icon_N and jinengmingzi_N, for N from 1 to 4.
                    _cont_jineng1 = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/xinxishuoming/jineng1");
                }
                return _cont_jineng1;
            }
        }

        private UEImage _img_jinengdikuang;
        public UEImage img_jinengdikuang {
            get {
                if (_img_jinengdikuang == null) {
                    // The background child is named jinengdikuang in every slot, so only the
                    // container segment of the path tells the four background properties apart.
                    _img_jinengdikuang = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/xinxishuoming/jineng1/jinengdikuang");
                }
                return _img_jinengdikuang;
            }
        }

        private UEImage _img_jineng_icon_1;
        public UEImage img_jineng_icon_1 {
            get {
                if (_img_jineng_icon_1 == null) {
                    _img_jineng_icon_1 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/xinxishuoming/jineng1/jineng_icon_1");
                }
                return _img_jineng_icon_1;
            }
        }

        private UETMPText _txt_jinengmingzi_1;
        public UETMPText txt_jinengmingzi_1 {
            get {
                if (_txt_jinengmingzi_1 == null) {
                    _txt_jinengmingzi_1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/xinxishuoming/jineng1/jinengmingzi_1");
                }
                return _txt_jinengmingzi_1;
            }
        }

        private UEContainer _cont_jineng2;
        public UEContainer cont_jineng2 {
            get {
                if (_cont_jineng2 == null) {
                    _cont_jineng2 = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/xinxishuoming/jineng2");
                }
                return _cont_jineng2;
            }
        }

        /// <summary>
        /// The property suffix runs one behind the container here: img_jinengdikuang_1 is in
        /// jineng2, _2 is in jineng3 and _3 is in jineng4, while plain img_jinengdikuang belongs to
        /// jineng1.
        /// </summary>
        private UEImage _img_jinengdikuang_1;
        public UEImage img_jinengdikuang_1 {
            get {
                if (_img_jinengdikuang_1 == null) {
                    _img_jinengdikuang_1 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/xinxishuoming/jineng2/jinengdikuang");
                }
                return _img_jinengdikuang_1;
            }
        }

        private UEImage _img_jineng_icon_2;
        public UEImage img_jineng_icon_2 {
            get {
                if (_img_jineng_icon_2 == null) {
                    _img_jineng_icon_2 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/xinxishuoming/jineng2/jineng_icon_2");
                }
                return _img_jineng_icon_2;
            }
        }

        private UETMPText _txt_jinengmingzi_2;
        public UETMPText txt_jinengmingzi_2 {
            get {
                if (_txt_jinengmingzi_2 == null) {
                    _txt_jinengmingzi_2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/xinxishuoming/jineng2/jinengmingzi_2");
                }
                return _txt_jinengmingzi_2;
            }
        }

        private UEContainer _cont_jineng3;
        public UEContainer cont_jineng3 {
            get {
                if (_cont_jineng3 == null) {
                    _cont_jineng3 = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/xinxishuoming/jineng3");
                }
                return _cont_jineng3;
            }
        }

        private UEImage _img_jinengdikuang_2;
        public UEImage img_jinengdikuang_2 {
            get {
                if (_img_jinengdikuang_2 == null) {
                    _img_jinengdikuang_2 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/xinxishuoming/jineng3/jinengdikuang");
                }
                return _img_jinengdikuang_2;
            }
        }

        private UEImage _img_jineng_icon_3;
        public UEImage img_jineng_icon_3 {
            get {
                if (_img_jineng_icon_3 == null) {
                    _img_jineng_icon_3 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/xinxishuoming/jineng3/jineng_icon_3");
                }
                return _img_jineng_icon_3;
            }
        }

        private UETMPText _txt_jinengmingzi_3;
        public UETMPText txt_jinengmingzi_3 {
            get {
                if (_txt_jinengmingzi_3 == null) {
                    _txt_jinengmingzi_3 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/xinxishuoming/jineng3/jinengmingzi_3");
                }
                return _txt_jinengmingzi_3;
            }
        }

        private UEContainer _cont_jineng4;
        public UEContainer cont_jineng4 {
            get {
                if (_cont_jineng4 == null) {
                    _cont_jineng4 = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/xinxishuoming/jineng4");
                }
                return _cont_jineng4;
            }
        }

        private UEImage _img_jinengdikuang_3;
        public UEImage img_jinengdikuang_3 {
            get {
                if (_img_jinengdikuang_3 == null) {
                    _img_jinengdikuang_3 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/xinxishuoming/jineng4/jinengdikuang");
                }
                return _img_jinengdikuang_3;
            }
        }

        private UEImage _img_jineng_icon_4;
        public UEImage img_jineng_icon_4 {
            get {
                if (_img_jineng_icon_4 == null) {
                    _img_jineng_icon_4 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/xinxishuoming/jineng4/jineng_icon_4");
                }
                return _img_jineng_icon_4;
            }
        }

        private UETMPText _txt_jinengmingzi_4;
        public UETMPText txt_jinengmingzi_4 {
            get {
                if (_txt_jinengmingzi_4 == null) {
                    _txt_jinengmingzi_4 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/xinxishuoming/jineng4/jinengmingzi_4");
                }
                return _txt_jinengmingzi_4;
            }
        }

        private UETMPText _txt_jineng_h34;
        public UETMPText txt_jineng_h34 {
            get {
                if (_txt_jineng_h34 == null) {
                    // Sits directly under xinxishuoming, beside the four slot containers rather
                    // than inside any of them.
                    _txt_jineng_h34 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/xinxishuoming/jineng_h34");
                }
                return _txt_jineng_h34;
            }
        }

        private UEImage _img_dian01;
        public UEImage img_dian01 {
            get {
                if (_img_dian01 == null) {
                    _img_dian01 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/xinxishuoming/dian01");
                }
                return _img_dian01;
            }
        }

        private UEImage _img_line_shu;
        public UEImage img_line_shu {
            get {
                if (_img_line_shu == null) {
                    _img_line_shu = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/xinxishuoming/line_shu");
                }
                return _img_line_shu;
            }
        }

        private UEImage _img_dian01_1;
        public UEImage img_dian01_1 {
            get {
                if (_img_dian01_1 == null) {
                    // Uses the same path as img_dian01, so both properties run an identical
                    // search, and each caches its own reference.
                    _img_dian01_1 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/xinxishuoming/dian01");
                }
                return _img_dian01_1;
            }
        }

        private UEContainer _cont_biaoqian;
        public UEContainer cont_biaoqian {
            get {
                if (_cont_biaoqian == null) {
                    _cont_biaoqian = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/xinxishuoming/biaoqian");
                }
                return _cont_biaoqian;
            }
        }

        private UETMPText _txt_biaoqian_1;
        public UETMPText txt_biaoqian_1 {
            get {
                if (_txt_biaoqian_1 == null) {
                    // The two tag texts are children of the biaoqian node that cont_biaoqian
                    // resolves, so both paths break together if that node is renamed.
                    _txt_biaoqian_1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/xinxishuoming/biaoqian/biaoqian_1");
                }
                return _txt_biaoqian_1;
            }
        }

        private UETMPText _txt_biaoqian_2;
        public UETMPText txt_biaoqian_2 {
            get {
                if (_txt_biaoqian_2 == null) {
                    _txt_biaoqian_2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/xinxishuoming/biaoqian/biaoqian_2");
                }
                return _txt_biaoqian_2;
            }
        }

        private UEImage _img_jiaose_di;
        public UEImage img_jiaose_di {
            get {
                if (_img_jiaose_di == null) {
                    // Start of the jiaose group. The portrait below is reached through an icon
                    // node that has no property of its own.
                    _img_jiaose_di = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/jiaose/jiaose_di");
                }
                return _img_jiaose_di;
            }
        }

        private UEImage _img_banshenxiang;
        public UEImage img_banshenxiang {
            get {
                if (_img_banshenxiang == null) {
                    _img_banshenxiang = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/jiaose/icon/banshenxiang");
                }
                return _img_banshenxiang;
            }
        }

        private UEImage _img_zhehei;
        public UEImage img_zhehei {
            get {
                if (_img_zhehei == null) {
                    _img_zhehei = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/jiaose/zhehei");
                }
                return _img_zhehei;
            }
        }

        private UEImage _img_kuang;
        public UEImage img_kuang {
            get {
                if (_img_kuang == null) {
                    _img_kuang = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/jiaose/kuang");
                }
                return _img_kuang;
            }
        }

        private UEImage _img_xinxid_01;
        public UEImage img_xinxid_01 {
            get {
                if (_img_xinxid_01 == null) {
                    _img_xinxid_01 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/jiaose/jiaose_info/xinxid_01");
                }
                return _img_xinxid_01;
            }
        }

        private UEImage _img_pinzhi01_big_size80;
        public UEImage img_pinzhi01_big_size80 {
            get {
                if (_img_pinzhi01_big_size80 == null) {
                    // This image is also the parent node of pinzhi01, pinzhi02 and pinzhi03, so
                    // those three paths extend this one.
                    _img_pinzhi01_big_size80 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/jiaose/jiaose_info/pinzhi01_big_size80");
                }
                return _img_pinzhi01_big_size80;
            }
        }

        private UEImage _img_pinzhi01;
        public UEImage img_pinzhi01 {
            get {
                if (_img_pinzhi01 == null) {
                    _img_pinzhi01 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/jiaose/jiaose_info/pinzhi01_big_size80/pinzhi01");
                }
                return _img_pinzhi01;
            }
        }

        private UEImage _img_pinzhi02;
        public UEImage img_pinzhi02 {
            get {
                if (_img_pinzhi02 == null) {
                    _img_pinzhi02 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/jiaose/jiaose_info/pinzhi01_big_size80/pinzhi02");
                }
                return _img_pinzhi02;
            }
        }

        private UEImage _img_pinzhi03;
        public UEImage img_pinzhi03 {
            get {
                if (_img_pinzhi03 == null) {
                    _img_pinzhi03 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/jiaose/jiaose_info/pinzhi01_big_size80/pinzhi03");
                }
                return _img_pinzhi03;
            }
        }

        private UETMPText _txt_jiaose_name;
        public UETMPText txt_jiaose_name {
            get {
                if (_txt_jiaose_name == null) {
                    // Last of the jiaose_info children, alongside xinxid_01 and the pinzhi images.
                    _txt_jiaose_name = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/jiaose/jiaose_info/jiaose_name");
                }
                return _txt_jiaose_name;
            }
        }

        private UEImage _img_wen02;
        public UEImage img_wen02 {
            get {
                if (_img_wen02 == null) {
                    // The four title images are siblings under safetyarea/center/title. Their
                    // order in this class sets nothing about how they are drawn.
                    _img_wen02 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/title/wen02");
                }
                return _img_wen02;
            }
        }

        private UEImage _img_wen01;
        public UEImage img_wen01 {
            get {
                if (_img_wen01 == null) {
                    _img_wen01 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/title/wen01");
                }
                return _img_wen01;
            }
        }

        private UEImage _img_mingri;
        public UEImage img_mingri {
            get {
                if (_img_mingri == null) {
                    _img_mingri = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/title/mingri");
                }
                return _img_mingri;
            }
        }

        private UEImage _img_qiri;
        public UEImage img_qiri {
            get {
                if (_img_qiri == null) {
                    _img_qiri = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/title/qiri");
                }
                return _img_qiri;
            }
        }

        /// <summary>
        /// This is the only interactive element exposed. Its getter is first read inside OnCreate,
        /// which is where its lookup happens.
        /// </summary>
        private UETMPButton _btn_guanbi;
        public UETMPButton btn_guanbi {
            get {
                if (_btn_guanbi == null) {
                    _btn_guanbi = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/guanbi");
                }
                return _btn_guanbi;
            }
        }


        /// <summary>
        /// Overrides the base creation hook. Whatever base.OnCreate returns, this method returns
        /// true.
        /// </summary>
        protected override bool OnCreate()
        {
            // Runs before btn_guanbi is read, so the base setup is complete when the button is
            // resolved under m_uiTrans.
            base.OnCreate();
    
            // Passes the method group of the virtual On_ClickBtn_guanbi, so a subclass override is
            // what runs on click without any re-registering.
            btn_guanbi.AddClickAction(On_ClickBtn_guanbi);
    
            return true;
        }

        /// <summary>
        /// Takes the GameObject supplied by the click action. The body is empty, so a click has no
        /// effect unless a subclass overrides this method.
        /// </summary>
        public virtual void On_ClickBtn_guanbi(GameObject btnGo)
        {

        }



    }
}
