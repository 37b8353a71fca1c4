/*
 * Binds a prefab instance to typed UI components, looking each child up by a slash-separated path
 * below the root transform and caching it on first access. Create hands the root to SetObjUI,
 * which stores the GameObject and its transform, and then calls OnCreate to attach one toggle
 * handler and four button click handlers. The handlers are empty virtual methods, so behaviour for
 * the toggle and the buttons comes from a subclass that overrides them. The components fall into
 * groups that share parent nodes: three stat rows, six star slots, and several containers that
 * each hold a text and a button.
 */
using UnityEngine;
using UEGUI;
using UnityEngine.UI;
using TMPro;

namespace JalreRia {
    public class UE_right_soul : IMsgPipe {

        #region generated code by mono, do not modify !!!

        /// <summary>
        /// Root object of the bound hierarchy. SetObjUI sets it together with m_uiTrans, and only
        /// when the argument is non-null.
        /// </summary>
        public GameObject m_objUI;
        /// <summary>
        /// Base transform for every FindUEComponent path below. Reading any component property
        /// before SetObjUI has set this field dereferences a null transform.
        /// </summary>
        protected Transform m_uiTrans;

        /// <summary>
        /// Each backing field starts null and is filled by its property on first read. None of them
        /// is cleared when SetObjUI is called again, so components already fetched keep pointing
        /// into the earlier hierarchy.
        /// </summary>
        private UEToggle _tog_gouxuan01;
        private UETMPText _txt_right_soul_label;
        private UEImage _img_gou;
        private UETMPText _txt_xiaoguojiacheng_h34;
        private UETMPText _txt_fangyuzhi03_h34;
        private UETMPText _txt_fangyuzhi02_h34;
        private UETMPText _txt_fangyuzhi01_h34;
        private UEImage _img_icon_fangyu_jiantou;
        private UETMPText _txt_fangyu_h30;
        private UETMPText _txt_shengmingzhi03_h34;
        private UETMPText _txt_shengmingzhi02_h34;
        private UETMPText _txt_shengmingzhi01_h34;
        private UEImage _img_icon_shengming_jiantou;
        private UETMPText _txt_shengming_h30;
        private UETMPText _txt_gongjizhii03_h34;
        private UETMPText _txt_gongjili02_h34;
        private UETMPText _txt_gongjili01_h34;
        private UEImage _img_icon_gongji_jiantou;
        private UETMPText _txt_gongji_h30;
        private UETMPText _txt_shuxing_h34;
        private UETMPText _txt_soul_title_h34;
        private UEImage _img_xing_big01_di1;
        private UEImage _img_xing_big01_01;
        private UEImage _img_xing_big01_di2;
        private UEImage _img_xing_big01__2;
        private UEImage _img_xing_big01_di3;
        private UEImage _img_xing_big01__3;
        private UEImage _img_xing_big01_di4;
        private UEImage _img_xing_big01__4;
        private UEImage _img_xing_big01_di5;
        private UEImage _img_xing_big01__5;
        private UEImage _img_xing_big01_di6;
        private UEImage _img_xing_big01__6;
        private UEContainer _cont_manxingtishi;
        private UETMPText _txt_yiqiyong_s38;
        private UETMPButton _btn_maxBtn;
        private UEContainer _cont_juexing;
        private UETMPText _txt_shuzhi_h30;
        private UEImage _img_wj_nezha_size38;
        private UETMPButton _btn_juexingbtn;
        private UETMPButton _btn_soul_convert;
        private UEContainer _cont_disableUp;
        private UETMPText _txt_disableupDesc;
        private UETMPButton _btn_DisBtn;

        /// <summary>
        /// Lazy lookup: the first read searches the hierarchy and caches the result. If the search
        /// yields null, the field stays null and every later read searches again. OnCreate reads
        /// this property to attach On_tog_gouxuan01, so the node must exist before Create runs.
        /// </summary>
        public UEToggle tog_gouxuan01 {
            get {
                if (_tog_gouxuan01 == null) {
                    _tog_gouxuan01 = m_uiTrans.FindUEComponent<UEToggle>("xiaoguojiacheng/gouxuan01");
                }
                return _tog_gouxuan01;
            }
        }

        /// <summary>
        /// Lives under the toggle's own node, so its path extends the toggle path by one segment.
        /// </summary>
        public UETMPText txt_right_soul_label {
            get {
                if (_txt_right_soul_label == null) {
                    _txt_right_soul_label = m_uiTrans.FindUEComponent<UETMPText>("xiaoguojiacheng/gouxuan01/right_soul_label");
                }
                return _txt_right_soul_label;
            }
        }

        /// <summary>
        /// Also a child of the toggle node, beside the label text.
        /// </summary>
        public UEImage img_gou {
            get {
                if (_img_gou == null) {
                    _img_gou = m_uiTrans.FindUEComponent<UEImage>("xiaoguojiacheng/gouxuan01/gou");
                }
                return _img_gou;
            }
        }

        /// <summary>
        /// Sibling of the toggle under the same xiaoguojiacheng parent, not inside it.
        /// </summary>
        public UETMPText txt_xiaoguojiacheng_h34 {
            get {
                if (_txt_xiaoguojiacheng_h34 == null) {
                    _txt_xiaoguojiacheng_h34 = m_uiTrans.FindUEComponent<UETMPText>("xiaoguojiacheng/xiaoguojiacheng_h34");
                }
                return _txt_xiaoguojiacheng_h34;
            }
        }

        /// <summary>
        /// The fangyu group has three numbered value texts, an arrow image and a label, and all of
        /// them share the parent path shuxingjiacheng/shuxing/fangyu.
        /// </summary>
        public UETMPText txt_fangyuzhi03_h34 {
            get {
                if (_txt_fangyuzhi03_h34 == null) {
                    _txt_fangyuzhi03_h34 = m_uiTrans.FindUEComponent<UETMPText>("shuxingjiacheng/shuxing/fangyu/fangyuzhi03_h34");
                }
                return _txt_fangyuzhi03_h34;
            }
        }

        public UETMPText txt_fangyuzhi02_h34 {
            get {
                if (_txt_fangyuzhi02_h34 == null) {
                    _txt_fangyuzhi02_h34 = m_uiTrans.FindUEComponent<UETMPText>("shuxingjiacheng/shuxing/fangyu/fangyuzhi02_h34");
                }
                return _txt_fangyuzhi02_h34;
            }
        }

        public UETMPText txt_fangyuzhi01_h34 {
            get {
                if (_txt_fangyuzhi01_h34 == null) {
                    _txt_fangyuzhi01_h34 = m_uiTrans.FindUEComponent<UETMPText>("shuxingjiacheng/shuxing/fangyu/fangyuzhi01_h34");
                }
                return _txt_fangyuzhi01_h34;
            }
        }

        public UEImage img_icon_fangyu_jiantou {
            get {
                if (_img_icon_fangyu_jiantou == null) {
                    _img_icon_fangyu_jiantou = m_uiTrans.FindUEComponent<UEImage>("shuxingjiacheng/shuxing/fangyu/icon_fangyu_jiantou");
                }
                return _img_icon_fangyu_jiantou;
            }
        }

        public UETMPText txt_fangyu_h30 {
            get {
                if (_txt_fangyu_h30 == null) {
                    _txt_fangyu_h30 = m_uiTrans.FindUEComponent<UETMPText>("shuxingjiacheng/shuxing/fangyu/fangyu_h30");
                }
                return _txt_fangyu_h30;
            }
        }

        /// <summary>
        /// Same five-part layout as the fangyu group, under the shengming parent instead.
        /// </summary>
        public UETMPText txt_shengmingzhi03_h34 {
            get {
                if (_txt_shengmingzhi03_h34 == null) {
                    _txt_shengmingzhi03_h34 = m_uiTrans.FindUEComponent<UETMPText>("shuxingjiacheng/shuxing/shengming/shengmingzhi03_h34");
                }
                return _txt_shengmingzhi03_h34;
            }
        }

        public UETMPText txt_shengmingzhi02_h34 {
            get {
                if (_txt_shengmingzhi02_h34 == null) {
                    _txt_shengmingzhi02_h34 = m_uiTrans.FindUEComponent<UETMPText>("shuxingjiacheng/shuxing/shengming/shengmingzhi02_h34");
                }
                return _txt_shengmingzhi02_h34;
            }
        }

        public UETMPText txt_shengmingzhi01_h34 {
            get {
                if (_txt_shengmingzhi01_h34 == null) {
                    _txt_shengmingzhi01_h34 = m_uiTrans.FindUEComponent<UETMPText>("shuxingjiacheng/shuxing/shengming/shengmingzhi01_h34");
                }
                return _txt_shengmingzhi01_h34;
            }
        }

        public UEImage img_icon_shengming_jiantou {
            get {
                if (_img_icon_shengming_jiantou == null) {
                    _img_icon_shengming_jiantou = m_uiTrans.FindUEComponent<UEImage>("shuxingjiacheng/shuxing/shengming/icon_shengming_jiantou");
                }
                return _img_icon_shengming_jiantou;
            }
        }

        public UETMPText txt_shengming_h30 {
            get {
                if (_txt_shengming_h30 == null) {
                    _txt_shengming_h30 = m_uiTrans.FindUEComponent<UETMPText>("shuxingjiacheng/shuxing/shengming/shengming_h30");
                }
                return _txt_shengming_h30;
            }
        }

        /// <summary>
        /// Third group of the same layout under the gongji parent. The property names differ in
        /// stem (gongjizhii03 against gongjili02 and gongjili01), but each property matches its own
        /// node name in the path.
        /// </summary>
        public UETMPText txt_gongjizhii03_h34 {
            get {
                if (_txt_gongjizhii03_h34 == null) {
                    _txt_gongjizhii03_h34 = m_uiTrans.FindUEComponent<UETMPText>("shuxingjiacheng/shuxing/gongji/gongjizhii03_h34");
                }
                return _txt_gongjizhii03_h34;
            }
        }

        public UETMPText txt_gongjili02_h34 {
            get {
                if (_txt_gongjili02_h34 == null) {
                    _txt_gongjili02_h34 = m_uiTrans.FindUEComponent<UETMPText>("shuxingjiacheng/shuxing/gongji/gongjili02_h34");
                }
                return _txt_gongjili02_h34;
            }
        }

        public UETMPText txt_gongjili01_h34 {
            get {
                if (_txt_gongjili01_h34 == null) {
                    _txt_gongjili01_h34 = m_uiTrans.FindUEComponent<UETMPText>("shuxingjiacheng/shuxing/gongji/gongjili01_h34");
                }
                return _txt_gongjili01_h34;
            }
        }

        public UEImage img_icon_gongji_jiantou {
            get {
                if (_img_icon_gongji_jiantou == null) {
                    _img_icon_gongji_jiantou = m_uiTrans.FindUEComponent<UEImage>("shuxingjiacheng/shuxing/gongji/icon_gongji_jiantou");
                }
                return _img_icon_gongji_jiantou;
            }
        }

        public UETMPText txt_gongji_h30 {
            get {
                if (_txt_gongji_h30 == null) {
                    _txt_gongji_h30 = m_uiTrans.FindUEComponent<UETMPText>("shuxingjiacheng/shuxing/gongji/gongji_h30");
                }
                return _txt_gongji_h30;
            }
        }

        /// <summary>
        /// Heading text that sits directly under shuxingjiacheng, above the three stat groups.
        /// </summary>
        public UETMPText txt_shuxing_h34 {
            get {
                if (_txt_shuxing_h34 == null) {
                    _txt_shuxing_h34 = m_uiTrans.FindUEComponent<UETMPText>("shuxingjiacheng/shuxing_h34");
                }
                return _txt_shuxing_h34;
            }
        }

        public UETMPText txt_soul_title_h34 {
            get {
                if (_txt_soul_title_h34 == null) {
                    _txt_soul_title_h34 = m_uiTrans.FindUEComponent<UETMPText>("xingji/soul_title_h34");
                }
                return _txt_soul_title_h34;
            }
        }

        /// <summary>
        /// Star slots come in six pairs. Each di node is a direct child of xingji/xingiji_big01,
        /// and each pair's second image is that node's child named xing_big01_01.
        /// </summary>
        public UEImage img_xing_big01_di1 {
            get {
                if (_img_xing_big01_di1 == null) {
                    _img_xing_big01_di1 = m_uiTrans.FindUEComponent<UEImage>("xingji/xingiji_big01/xing_big01_di1");
                }
                return _img_xing_big01_di1;
            }
        }

        /// <summary>
        /// The first pair's inner image. Its property name ends in _01, while pairs 2 to 6 use a
        /// double underscore and the slot number, yet every inner node has the same name.
        /// </summary>
        public UEImage img_xing_big01_01 {
            get {
                if (_img_xing_big01_01 == null) {
                    _img_xing_big01_01 = m_uiTrans.FindUEComponent<UEImage>("xingji/xingiji_big01/xing_big01_di1/xing_big01_01");
                }
                return _img_xing_big01_01;
            }
        }

        public UEImage img_xing_big01_di2 {
            get {
                if (_img_xing_big01_di2 == null) {
                    _img_xing_big01_di2 = m_uiTrans.FindUEComponent<UEImage>("xingji/xingiji_big01/xing_big01_di2");
                }
                return _img_xing_big01_di2;
            }
        }

        /// <summary>
        /// The child node name repeats across slots, so only the di2 parent segment separates this
        /// lookup from the other five.
        /// </summary>
        public UEImage img_xing_big01__2 {
            get {
                if (_img_xing_big01__2 == null) {
                    _img_xing_big01__2 = m_uiTrans.FindUEComponent<UEImage>("xingji/xingiji_big01/xing_big01_di2/xing_big01_01");
                }
                return _img_xing_big01__2;
            }
        }

        public UEImage img_xing_big01_di3 {
            get {
                if (_img_xing_big01_di3 == null) {
                    _img_xing_big01_di3 = m_uiTrans.FindUEComponent<UEImage>("xingji/xingiji_big01/xing_big01_di3");
                }
                return _img_xing_big01_di3;
            }
        }

        public UEImage img_xing_big01__3 {
            get {
                if (_img_xing_big01__3 == null) {
                    _img_xing_big01__3 = m_uiTrans.FindUEComponent<UEImage>("xingji/xingiji_big01/xing_big01_di3/xing_big01_01");
                }
                return _img_xing_big01__3;
            }
        }

        public UEImage img_xing_big01_di4 {
            get {
                if (_img_xing_big01_di4 == null) {
                    _img_xing_big01_di4 = m_uiTrans.FindUEComponent<UEImage>("xingji/xingiji_big01/xing_big01_di4");
                }
                return _img_xing_big01_di4;
            }
        }

        public UEImage img_xing_big01__4 {
            get {
                if (_img_xing_big01__4 == null) {
                    _img_xing_big01__4 = m_uiTrans.FindUEComponent<UEImage>("xingji/xingiji_big01/xing_big01_di4/xing_big01_01");
                }
                return _img_xing_big01__4;
            }
        }

        public UEImage img_xing_big01_di5 {
            get {
                if (_img_xing_big01_di5 == null) {
                    _img_xing_big01_di5 = m_uiTrans.FindUEComponent<UEImage>("xingji/xingiji_big01/xing_big01_di5");
                }
                return _img_xing_big01_di5;
            }
        }

        public UEImage img_xing_big01__5 {
            get {
                if (_img_xing_big01__5 == null) {
                    _img_xing_big01__5 = m_uiTrans.FindUEComponent<UEImage>("xingji/xingiji_big01/xing_big01_di5/xing_big01_01");
                }
                return _img_xing_big01__5;
            }
        }

        public UEImage img_xing_big01_di6 {
            get {
                if (_img_xing_big01_di6 == null) {
                    _img_xing_big01_di6 = m_uiTrans.FindUEComponent<UEImage>("xingji/xingiji_big01/xing_big01_di6");
                }
                return _img_xing_big01_di6;
            }
        }

        /// <summary>
        /// Last of the six pairs, found through the di6 parent in the same way.
        /// </summary>
        public UEImage img_xing_big01__6 {
            get {
                if (_img_xing_big01__6 == null) {
                    _img_xing_big01__6 = m_uiTrans.FindUEComponent<UEImage>("xingji/xingiji_big01/xing_big01_di6/xing_big01_01");
                }
                return _img_xing_big01__6;
            }
        }

        /// <summary>
        /// Container directly under the root. Its text and the maxBtn button are looked up through
        /// paths that start with manxingtishi.
        /// </summary>
        public UEContainer cont_manxingtishi {
            get {
                if (_cont_manxingtishi == null) {
                    _cont_manxingtishi = m_uiTrans.FindUEComponent<UEContainer>("manxingtishi");
                }
                return _cont_manxingtishi;
            }
        }

        public UETMPText txt_yiqiyong_s38 {
            get {
                if (_txt_yiqiyong_s38 == null) {
                    _txt_yiqiyong_s38 = m_uiTrans.FindUEComponent<UETMPText>("manxingtishi/yiqiyong_s38");
                }
                return _txt_yiqiyong_s38;
            }
        }

        /// <summary>
        /// OnCreate attaches On_ClickBtn_maxBtn to this button, so the node must be present under
        /// manxingtishi.
        /// </summary>
        public UETMPButton btn_maxBtn {
            get {
                if (_btn_maxBtn == null) {
                    _btn_maxBtn = m_uiTrans.FindUEComponent<UETMPButton>("manxingtishi/maxBtn");
                }
                return _btn_maxBtn;
            }
        }

        /// <summary>
        /// Holds the shuzhi_h30 text and the wj_nezha_size38 image. The juexingbtn button is a
        /// direct child of the root, not of this container.
        /// </summary>
        public UEContainer cont_juexing {
            get {
                if (_cont_juexing == null) {
                    _cont_juexing = m_uiTrans.FindUEComponent<UEContainer>("juexing");
                }
                return _cont_juexing;
            }
        }

        public UETMPText txt_shuzhi_h30 {
            get {
                if (_txt_shuzhi_h30 == null) {
                    _txt_shuzhi_h30 = m_uiTrans.FindUEComponent<UETMPText>("juexing/shuzhi_h30");
                }
                return _txt_shuzhi_h30;
            }
        }

        public UEImage img_wj_nezha_size38 {
            get {
                if (_img_wj_nezha_size38 == null) {
                    _img_wj_nezha_size38 = m_uiTrans.FindUEComponent<UEImage>("juexing/wj_nezha_size38");
                }
                return _img_wj_nezha_size38;
            }
        }

        /// <summary>
        /// Found at the root rather than inside juexing. OnCreate attaches On_ClickBtn_juexingbtn
        /// to it.
        /// </summary>
        public UETMPButton btn_juexingbtn {
            get {
                if (_btn_juexingbtn == null) {
                    _btn_juexingbtn = m_uiTrans.FindUEComponent<UETMPButton>("juexingbtn");
                }
                return _btn_juexingbtn;
            }
        }

        /// <summary>
        /// Root-level button. OnCreate attaches On_ClickBtn_soul_convert to it.
        /// </summary>
        public UETMPButton btn_soul_convert {
            get {
                if (_btn_soul_convert == null) {
                    _btn_soul_convert = m_uiTrans.FindUEComponent<UETMPButton>("btn_soul_convert");
                }
                return _btn_soul_convert;
            }
        }

        /// <summary>
        /// Container for the description text and the DisBtn button, both looked up below
        /// disableUp.
        /// </summary>
        public UEContainer cont_disableUp {
            get {
                if (_cont_disableUp == null) {
                    _cont_disableUp = m_uiTrans.FindUEComponent<UEContainer>("disableUp");
                }
                return _cont_disableUp;
            }
        }

        public UETMPText txt_disableupDesc {
            get {
                if (_txt_disableupDesc == null) {
                    _txt_disableupDesc = m_uiTrans.FindUEComponent<UETMPText>("disableUp/disableupDesc");
                }
                return _txt_disableupDesc;
            }
        }

        /// <summary>
        /// OnCreate attaches On_ClickBtn_DisBtn to this button.
        /// </summary>
        public UETMPButton btn_DisBtn {
            get {
                if (_btn_DisBtn == null) {
                    _btn_DisBtn = m_uiTrans.FindUEComponent<UETMPButton>("disableUp/DisBtn");
                }
                return _btn_DisBtn;
            }
        }

        /// <summary>
        /// Stores the root and caches its transform for all path lookups. A null argument logs an
        /// error and leaves both fields as they were.
        /// </summary>
        public virtual void SetObjUI(GameObject objUI) {
            if (objUI != null)  {
                this.m_objUI = objUI;
                this.m_uiTrans = m_objUI.transform;
            } else {
                Debug.LogError("SetObjUI objUI == null");
                return;
            }
        }

        /// <summary>
        /// Entry point that sets the root and then registers the handlers, returning OnCreate's
        /// result. OnCreate reads properties through m_uiTrans, so objUI must be non-null or must
        /// already have been set by an earlier call.
        /// </summary>
        public virtual bool Create(GameObject objUI) {
            SetObjUI(objUI);

            return OnCreate();
        }

        /// <summary>
        /// Each property read here runs its first lookup, so the toggle and the four buttons are
        /// resolved and cached at creation, and the other components only when first read. The base
        /// version always returns true. An override can add its own setup and still call this to
        /// keep the bindings.
        /// </summary>
        protected virtual bool OnCreate() {
            tog_gouxuan01.AddToggleAction(On_tog_gouxuan01);
            btn_maxBtn.AddClickAction(On_ClickBtn_maxBtn);
            btn_juexingbtn.AddClickAction(On_ClickBtn_juexingbtn);
            btn_soul_convert.AddClickAction(On_ClickBtn_soul_convert);
            btn_DisBtn.AddClickAction(On_ClickBtn_DisBtn);

            return true;
        }

        /// <summary>
        /// Receives the toggle's new state. The base method does nothing.
        /// </summary>
        public virtual void On_tog_gouxuan01(bool value) {
        }

        /// <summary>
        /// The base click handlers ignore btnGo and do nothing, so an override supplies each
        /// button's behaviour.
        /// </summary>
        public virtual void On_ClickBtn_maxBtn(GameObject btnGo) {
        }

        public virtual void On_ClickBtn_juexingbtn(GameObject btnGo) {
        }

        public virtual void On_ClickBtn_soul_convert(GameObject btnGo) {
        }

        public virtual void On_ClickBtn_DisBtn(GameObject btnGo) {
        }

        #endregion
    }

}
