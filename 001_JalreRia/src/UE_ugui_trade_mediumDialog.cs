/*
 * Gives a dialog view built on UGUIBase typed access to its child UI components, and routes their
 * user events to overridable handlers. Each public property finds one component by a fixed path
 * below m_uiTrans on first read and caches it in the matching private field, so the hierarchy is
 * searched only while that cache is null. OnCreate runs the base creation step and then reads the
 * properties of the eight controls that raise events: six buttons and two input fields. It
 * registers a handler method for each of them. The handlers are public virtual and empty, so
 * events do nothing until a derived class overrides them. The images, raw images and texts are
 * exposed but not read here.
 */
using JalreRia;
//===============================================
//此类是自动生成的，任何对此类的修改都会被新的修改覆盖！
//生成时间：2024-09-30 15:58:20

using UnityEngine.Events;
namespace JalreRia
{
    /// <summary>
    /// m_uiTrans comes from the UGUIBase base class. The cached fields belong to each instance, so
    /// every dialog object resolves its own components from its own m_uiTrans.
    /// </summary>
    public class UE_ugui_trade_mediumDialog : UGUIBase
    {
        /// 组件声明
        private UEGUI.UEImage _img_zhongtankuang;
        /// <summary>
        /// Each private field caches the component returned by the property of the same name
        /// without the leading underscore. It stays null until that property is first read, and
        /// nothing in this class resets it.
        /// </summary>
        private UEGUI.UEButton _btn_anniu01;
        private UEGUI.UETMPText _txt_Text;
        private UEGUI.UEImage _img_wenlidipanel;
        private UEGUI.UERawImage _rimg_zhuangshiwenli;
        private UEGUI.UETMPText _txt_jinqijiage;
        private UEGUI.UERawImage _rimg_diwentiaopanel;
        private UEGUI.UETMPText _txt_jiage01;
        private UEGUI.UEImage _img_yuanbao;
        private UEGUI.UERawImage _rimg_daojukuang05;
        private UEGUI.UERawImage _rimg_daojuicon;
        private UEGUI.UETMPText _txt_shuliang;
        private UEGUI.UETMPText _txt_daojumingcheng;
        /// <summary>
        /// Two input fields, two minus buttons and two plus buttons share base names and differ
        /// only by the _1 suffix. The unsuffixed set lives under the shuliang_Add node and the
        /// suffixed set under price_Add, and each set has its own handlers.
        /// </summary>
        private UEGUI.UEInputField _input_shuliangInputField;
        /// <summary>
        /// The Text fields numbered _1 and _2 are the Text children of the two input fields. The
        /// unsuffixed _txt_Text is the Text child of the anniu01 button.
        /// </summary>
        private UEGUI.UETMPText _txt_Text_1;
        private UEGUI.UEButton _btn_jianBt;
        private UEGUI.UEImage _img_jian;
        private UEGUI.UEButton _btn_jiaBt;
        private UEGUI.UEImage _img_jia;
        private UEGUI.UETMPText _txt_shuliang_1;
        private UEGUI.UEInputField _input_shuliangInputField_1;
        private UEGUI.UETMPText _txt_Text_2;
        /// <summary>
        /// _img_yuanbao through _img_yuanbao_3 are four separate images with the same node name.
        /// They sit under price, inside the price_Add input field, under yongyou and under
        /// shouxufei.
        /// </summary>
        private UEGUI.UEImage _img_yuanbao_1;
        private UEGUI.UEButton _btn_jianBt_1;
        private UEGUI.UEImage _img_jian_1;
        private UEGUI.UEButton _btn_jiaBt_1;
        private UEGUI.UEImage _img_jia_1;
        private UEGUI.UETMPText _txt_shuliang_2;
        /// <summary>
        /// The three diwentiao.panel raw images likewise share a node name and are told apart only
        /// by their parents: price, yongyou and shouxufei.
        /// </summary>
        private UEGUI.UERawImage _rimg_diwentiaopanel_1;
        private UEGUI.UETMPText _txt_yongyouliang;
        private UEGUI.UEImage _img_yuanbao_2;
        private UEGUI.UETMPText _txt_yongyou;
        private UEGUI.UERawImage _rimg_diwentiaopanel_2;
        private UEGUI.UETMPText _txt_shouxufeinum;
        private UEGUI.UEImage _img_yuanbao_3;
        private UEGUI.UETMPText _txt_shouxufeiname;
        private UEGUI.UETMPText _txt_title;
        private UEGUI.UETMPText _txt_titlewupinshangjia;
        private UEGUI.UEButton _btn_guanbi;

        ///  以下是UI的组件
        public UEGUI.UEImage img_zhongtankuang
        {
            // Lazy lookup: while the cached field is null, the component is searched for by its
            // path relative to m_uiTrans and the result is stored. After that, the stored
            // reference is returned with no search. If the search yields null, the field stays
            // null and every later read searches again, so a missing node costs one lookup per
            // access.
            get
            {
                if(_img_zhongtankuang == null)
                {
                    _img_zhongtankuang = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/zhongtankuang");
                }
                return _img_zhongtankuang;
            }
        }
        public UEGUI.UEButton btn_anniu01
        {
            get
            {
                if(_btn_anniu01 == null)
                {
                    _btn_anniu01 = m_uiTrans.FindUEComponent<UEGUI.UEButton>("safetyarea/center/anniu01");
                }
                return _btn_anniu01;
            }
        }
        public UEGUI.UETMPText txt_Text
        {
            get
            {
                if(_txt_Text == null)
                {
                    // Paths are slash-separated from m_uiTrans down to the node. This label is a
                    // child of the anniu01 button, so renaming or moving that button in the
                    // hierarchy breaks both lookups.
                    _txt_Text = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/anniu01/Text");
                }
                return _txt_Text;
            }
        }
        public UEGUI.UEImage img_wenlidipanel
        {
            get
            {
                if(_img_wenlidipanel == null)
                {
                    // Node names may contain dots, as in wenlidi.panel. The path keeps the dot
                    // while the property name drops it, so match properties to nodes by path, not
                    // by name.
                    _img_wenlidipanel = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/wenlidi.panel");
                }
                return _img_wenlidipanel;
            }
        }
        public UEGUI.UERawImage rimg_zhuangshiwenli
        {
            get
            {
                if(_rimg_zhuangshiwenli == null)
                {
                    _rimg_zhuangshiwenli = m_uiTrans.FindUEComponent<UEGUI.UERawImage>("safetyarea/center/zhuangshiwenli");
                }
                return _rimg_zhuangshiwenli;
            }
        }
        public UEGUI.UETMPText txt_jinqijiage
        {
            get
            {
                if(_txt_jinqijiage == null)
                {
                    _txt_jinqijiage = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/price/jinqijiage");
                }
                return _txt_jinqijiage;
            }
        }
        public UEGUI.UERawImage rimg_diwentiaopanel
        {
            get
            {
                if(_rimg_diwentiaopanel == null)
                {
                    _rimg_diwentiaopanel = m_uiTrans.FindUEComponent<UEGUI.UERawImage>("safetyarea/center/price/diwentiao.panel");
                }
                return _rimg_diwentiaopanel;
            }
        }
        public UEGUI.UETMPText txt_jiage01
        {
            get
            {
                if(_txt_jiage01 == null)
                {
                    _txt_jiage01 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/price/jiage01");
                }
                return _txt_jiage01;
            }
        }
        public UEGUI.UEImage img_yuanbao
        {
            get
            {
                if(_img_yuanbao == null)
                {
                    _img_yuanbao = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/price/yuanbao");
                }
                return _img_yuanbao;
            }
        }
        public UEGUI.UERawImage rimg_daojukuang05
        {
            get
            {
                if(_rimg_daojukuang05 == null)
                {
                    _rimg_daojukuang05 = m_uiTrans.FindUEComponent<UEGUI.UERawImage>("safetyarea/center/icon/daojukuang05");
                }
                return _rimg_daojukuang05;
            }
        }
        public UEGUI.UERawImage rimg_daojuicon
        {
            get
            {
                if(_rimg_daojuicon == null)
                {
                    _rimg_daojuicon = m_uiTrans.FindUEComponent<UEGUI.UERawImage>("safetyarea/center/icon/daoju.icon");
                }
                return _rimg_daojuicon;
            }
        }
        public UEGUI.UETMPText txt_shuliang
        {
            get
            {
                if(_txt_shuliang == null)
                {
                    _txt_shuliang = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/icon/shuliang");
                }
                return _txt_shuliang;
            }
        }
        public UEGUI.UETMPText txt_daojumingcheng
        {
            get
            {
                if(_txt_daojumingcheng == null)
                {
                    _txt_daojumingcheng = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/icon/daojumingcheng");
                }
                return _txt_daojumingcheng;
            }
        }
        public UEGUI.UEInputField input_shuliangInputField
        {
            get
            {
                if(_input_shuliangInputField == null)
                {
                    // This input field and input_shuliangInputField_1 share the node name
                    // shuliang.InputField. Only the parent segment, shuliang_Add versus price_Add,
                    // tells them apart, so each path must keep its full parent chain.
                    _input_shuliangInputField = m_uiTrans.FindUEComponent<UEGUI.UEInputField>("safetyarea/center/shuliang_Add/shuliang.InputField");
                }
                return _input_shuliangInputField;
            }
        }
        public UEGUI.UETMPText txt_Text_1
        {
            get
            {
                if(_txt_Text_1 == null)
                {
                    // This is the Text child inside the input field, separate from the field
                    // itself. Reading this property does not fill the field's cache, and reading
                    // the field does not fill this one.
                    _txt_Text_1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/shuliang_Add/shuliang.InputField/Text");
                }
                return _txt_Text_1;
            }
        }
        public UEGUI.UEButton btn_jianBt
        {
            get
            {
                if(_btn_jianBt == null)
                {
                    _btn_jianBt = m_uiTrans.FindUEComponent<UEGUI.UEButton>("safetyarea/center/shuliang_Add/jianBt");
                }
                return _btn_jianBt;
            }
        }
        public UEGUI.UEImage img_jian
        {
            get
            {
                if(_img_jian == null)
                {
                    _img_jian = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/shuliang_Add/jianBt/jian");
                }
                return _img_jian;
            }
        }
        public UEGUI.UEButton btn_jiaBt
        {
            get
            {
                if(_btn_jiaBt == null)
                {
                    _btn_jiaBt = m_uiTrans.FindUEComponent<UEGUI.UEButton>("safetyarea/center/shuliang_Add/jiaBt");
                }
                return _btn_jiaBt;
            }
        }
        public UEGUI.UEImage img_jia
        {
            get
            {
                if(_img_jia == null)
                {
                    _img_jia = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/shuliang_Add/jiaBt/jia");
                }
                return _img_jia;
            }
        }
        public UEGUI.UETMPText txt_shuliang_1
        {
            get
            {
                if(_txt_shuliang_1 == null)
                {
                    _txt_shuliang_1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/shuliang_Add/shuliang");
                }
                return _txt_shuliang_1;
            }
        }
        public UEGUI.UEInputField input_shuliangInputField_1
        {
            get
            {
                if(_input_shuliangInputField_1 == null)
                {
                    _input_shuliangInputField_1 = m_uiTrans.FindUEComponent<UEGUI.UEInputField>("safetyarea/center/price_Add/shuliang.InputField");
                }
                return _input_shuliangInputField_1;
            }
        }
        public UEGUI.UETMPText txt_Text_2
        {
            get
            {
                if(_txt_Text_2 == null)
                {
                    _txt_Text_2 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/price_Add/shuliang.InputField/Text");
                }
                return _txt_Text_2;
            }
        }
        public UEGUI.UEImage img_yuanbao_1
        {
            get
            {
                if(_img_yuanbao_1 == null)
                {
                    // This image is nested inside the price_Add input field rather than placed
                    // beside it, unlike the other three yuanbao images.
                    _img_yuanbao_1 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/price_Add/shuliang.InputField/yuanbao");
                }
                return _img_yuanbao_1;
            }
        }
        public UEGUI.UEButton btn_jianBt_1
        {
            get
            {
                if(_btn_jianBt_1 == null)
                {
                    _btn_jianBt_1 = m_uiTrans.FindUEComponent<UEGUI.UEButton>("safetyarea/center/price_Add/jianBt");
                }
                return _btn_jianBt_1;
            }
        }
        public UEGUI.UEImage img_jian_1
        {
            get
            {
                if(_img_jian_1 == null)
                {
                    _img_jian_1 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/price_Add/jianBt/jian");
                }
                return _img_jian_1;
            }
        }
        public UEGUI.UEButton btn_jiaBt_1
        {
            get
            {
                if(_btn_jiaBt_1 == null)
                {
                    _btn_jiaBt_1 = m_uiTrans.FindUEComponent<UEGUI.UEButton>("safetyarea/center/price_Add/jiaBt");
                }
                return _btn_jiaBt_1;
            }
        }
        public UEGUI.UEImage img_jia_1
        {
            get
            {
                if(_img_jia_1 == null)
                {
                    _img_jia_1 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/price_Add/jiaBt/jia");
                }
                return _img_jia_1;
            }
        }
        public UEGUI.UETMPText txt_shuliang_2
        {
            get
            {
                if(_txt_shuliang_2 == null)
                {
                    _txt_shuliang_2 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/price_Add/shuliang");
                }
                return _txt_shuliang_2;
            }
        }
        public UEGUI.UERawImage rimg_diwentiaopanel_1
        {
            get
            {
                if(_rimg_diwentiaopanel_1 == null)
                {
                    _rimg_diwentiaopanel_1 = m_uiTrans.FindUEComponent<UEGUI.UERawImage>("safetyarea/center/yongyou/diwentiao.panel");
                }
                return _rimg_diwentiaopanel_1;
            }
        }
        public UEGUI.UETMPText txt_yongyouliang
        {
            get
            {
                if(_txt_yongyouliang == null)
                {
                    _txt_yongyouliang = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/yongyou/yongyouliang");
                }
                return _txt_yongyouliang;
            }
        }
        public UEGUI.UEImage img_yuanbao_2
        {
            get
            {
                if(_img_yuanbao_2 == null)
                {
                    _img_yuanbao_2 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/yongyou/yuanbao");
                }
                return _img_yuanbao_2;
            }
        }
        public UEGUI.UETMPText txt_yongyou
        {
            get
            {
                if(_txt_yongyou == null)
                {
                    _txt_yongyou = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/yongyou/yongyou");
                }
                return _txt_yongyou;
            }
        }
        public UEGUI.UERawImage rimg_diwentiaopanel_2
        {
            get
            {
                if(_rimg_diwentiaopanel_2 == null)
                {
                    _rimg_diwentiaopanel_2 = m_uiTrans.FindUEComponent<UEGUI.UERawImage>("safetyarea/center/shouxufei/diwentiao.panel");
                }
                return _rimg_diwentiaopanel_2;
            }
        }
        public UEGUI.UETMPText txt_shouxufeinum
        {
            get
            {
                if(_txt_shouxufeinum == null)
                {
                    _txt_shouxufeinum = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/shouxufei/shouxufeinum");
                }
                return _txt_shouxufeinum;
            }
        }
        public UEGUI.UEImage img_yuanbao_3
        {
            get
            {
                if(_img_yuanbao_3 == null)
                {
                    _img_yuanbao_3 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/shouxufei/yuanbao");
                }
                return _img_yuanbao_3;
            }
        }
        public UEGUI.UETMPText txt_shouxufeiname
        {
            get
            {
                if(_txt_shouxufeiname == null)
                {
                    _txt_shouxufeiname = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/shouxufei/shouxufeiname");
                }
                return _txt_shouxufeiname;
            }
        }
        public UEGUI.UETMPText txt_title
        {
            get
            {
                if(_txt_title == null)
                {
                    _txt_title = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/title");
                }
                return _txt_title;
            }
        }
        public UEGUI.UETMPText txt_titlewupinshangjia
        {
            get
            {
                if(_txt_titlewupinshangjia == null)
                {
                    // title.wupinshangjia is a sibling of title under center, not a child of it.
                    // The dot is part of the node name.
                    _txt_titlewupinshangjia = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/title.wupinshangjia");
                }
                return _txt_titlewupinshangjia;
            }
        }
        public UEGUI.UEButton btn_guanbi
        {
            get
            {
                if(_btn_guanbi == null)
                {
                    // guanbi is a direct child of center. Its click is wired to On_btn_guanbi in
                    // OnCreate.
                    _btn_guanbi = m_uiTrans.FindUEComponent<UEGUI.UEButton>("safetyarea/center/guanbi");
                }
                return _btn_guanbi;
            }
        }


        /// <summary>
        /// Runs the base step first and ignores its bool result, then returns true in every case.
        /// Each registration reads a property, so all eight event-raising controls are resolved
        /// here, before any of their handlers can fire. The display-only properties stay unresolved
        /// until something reads them.
        /// </summary>
        protected override bool OnCreate()
        {
            base.OnCreate();
            // Handlers are passed as method groups bound to this instance. Because the methods are
            // virtual, the delegate calls a subclass override when one exists, not the empty body
            // here.
            btn_anniu01.AddClickAction(On_btn_anniu01);
            // Value-changed handlers receive the field's text as a string. Nothing here parses it
            // or checks its range, so that work falls to an override.
            input_shuliangInputField.AddValueChangedAction(On_input_shuliangInputField);
            // The minus and plus buttons of each pair are registered separately from their input
            // field. Nothing in this class keeps the field text in step with button clicks.
            btn_jianBt.AddClickAction(On_btn_jianBt);
            btn_jiaBt.AddClickAction(On_btn_jiaBt);
            // This is the second, suffixed group under price_Add, registered in the same order as
            // the first: field, then minus, then plus.
            input_shuliangInputField_1.AddValueChangedAction(On_input_shuliangInputField_1);
            btn_jianBt_1.AddClickAction(On_btn_jianBt_1);
            btn_jiaBt_1.AddClickAction(On_btn_jiaBt_1);
            // The close button is registered last. Registration order here does not affect which
            // handler runs for which control.
            btn_guanbi.AddClickAction(On_btn_guanbi);
            return true;
        }


        // 用户交互事件
        public virtual void On_btn_anniu01(UnityEngine.GameObject obj)
        {

        }
        /// <summary>
        /// Receives the new text of the input field under shuliang_Add. The body is empty, so edits
        /// have no effect unless a subclass overrides this.
        /// </summary>
        public virtual void On_input_shuliangInputField(string value)
        {

        }
        /// <summary>
        /// Click handlers receive the clicked GameObject as obj, and this one ignores it. Without
        /// an override, pressing the minus button under shuliang_Add does nothing.
        /// </summary>
        public virtual void On_btn_jianBt(UnityEngine.GameObject obj)
        {

        }
        /// <summary>
        /// This is the plus button under shuliang_Add. It has an empty body like its minus
        /// counterpart, so no value changes unless an override does the work.
        /// </summary>
        public virtual void On_btn_jiaBt(UnityEngine.GameObject obj)
        {

        }
        /// <summary>
        /// Receives the new text of the input field under price_Add. It is separate from the
        /// shuliang_Add handler, so an override of one does not cover the other.
        /// </summary>
        public virtual void On_input_shuliangInputField_1(string value)
        {

        }
        /// <summary>
        /// This is the minus button under price_Add. It does nothing unless overridden.
        /// </summary>
        public virtual void On_btn_jianBt_1(UnityEngine.GameObject obj)
        {

        }
        /// <summary>
        /// This is the plus button under price_Add. It does nothing unless overridden.
        /// </summary>
        public virtual void On_btn_jiaBt_1(UnityEngine.GameObject obj)
        {

        }
        /// <summary>
        /// This is the close button handler. The body is empty, so clicking guanbi neither hides
        /// nor destroys the dialog unless a subclass adds that.
        /// </summary>
        public virtual void On_btn_guanbi(UnityEngine.GameObject obj)
        {

        }
    }
}
