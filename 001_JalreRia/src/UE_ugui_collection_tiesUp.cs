/*
 * Binds the view's UI elements to typed properties and hooks up one click. Each property looks up
 * its component by a path below m_uiTrans the first time it is read, then caches it in its backing
 * field so later reads skip the search. A lookup that yields null leaves the field null, so the
 * next read searches again. OnCreate is the only place here that reads a property: it wires the
 * mask button to a virtual handler that does nothing until a subclass overrides it. The three
 * attribute rows share child names, so their paths differ only in the tiesUp_attr_item segment.
 */
using UEGUI;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using TMPro;
using LitJson;

namespace JalreRia
{
    public class UE_ugui_collection_tiesUp : UGUIBase
    {
        /// <summary>
        /// Backing field for the lazy getter below; every element in this class uses the same
        /// field-plus-getter pair.
        /// </summary>
        UEGUI.UETMPButton _btn_cmn_black9_mask;
        /// <summary>
        /// The lookup happens on first read rather than in OnCreate, so m_uiTrans must already
        /// refer to the view's root whenever any of these getters is first used.
        /// </summary>
        public UEGUI.UETMPButton btn_cmn_black9_mask{get{if (_btn_cmn_black9_mask == null){_btn_cmn_black9_mask = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/cmn_black9_mask");}return _btn_cmn_black9_mask;}}
        UEGUI.UETMPText _txt_tishi_h28_t2;
        public UEGUI.UETMPText txt_tishi_h28_t2{get{if (_txt_tishi_h28_t2 == null){_txt_tishi_h28_t2 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/bottom/tishi_h28_t2");}return _txt_tishi_h28_t2;}}
        UEGUI.UEScrollView _scv_ScrollView;
        public UEGUI.UEScrollView scv_ScrollView{get{if (_scv_ScrollView == null){_scv_ScrollView = m_uiTrans.FindUEComponent<UEGUI.UEScrollView>("safetyarea/center/ScrollView");}return _scv_ScrollView;}}
        UEGUI.UEContainer _cont_Content;
        public UEGUI.UEContainer cont_Content{get{if (_cont_Content == null){_cont_Content = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/center/ScrollView/Viewport/Content");}return _cont_Content;}}
        UEGUI.UETMPText _txt_gongjili01_h34_t2;
        /// <summary>
        /// First of three rows built from the same child hierarchy; this unsuffixed group reads
        /// from tiesUp_attr_item1.
        /// </summary>
        public UEGUI.UETMPText txt_gongjili01_h34_t2{get{if (_txt_gongjili01_h34_t2 == null){_txt_gongjili01_h34_t2 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/ScrollView/Viewport/Content/tiesUp_attr_item1/list_shuxingzhi/shuxing/list_shuxingzhi/gongjili01_h34_t2");}return _txt_gongjili01_h34_t2;}}
        UEGUI.UETMPText _txt_gongji_h30_t2;
        public UEGUI.UETMPText txt_gongji_h30_t2{get{if (_txt_gongji_h30_t2 == null){_txt_gongji_h30_t2 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/ScrollView/Viewport/Content/tiesUp_attr_item1/list_shuxingzhi/shuxing/list_shuxingzhi/gongji_h30_t2");}return _txt_gongji_h30_t2;}}
        UEGUI.UEImage _img_cmn_icon_shuxing_gongji;
        public UEGUI.UEImage img_cmn_icon_shuxing_gongji{get{if (_img_cmn_icon_shuxing_gongji == null){_img_cmn_icon_shuxing_gongji = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/ScrollView/Viewport/Content/tiesUp_attr_item1/list_shuxingzhi/shuxing/list_shuxingzhi/cmn_icon_shuxing_gongji");}return _img_cmn_icon_shuxing_gongji;}}
        UEGUI.UETMPText _txt_gongjili01_h34_t2_1;
        /// <summary>
        /// The _1 suffix marks the copy under tiesUp_attr_item2; everything after that segment
        /// matches the first row's path.
        /// </summary>
        public UEGUI.UETMPText txt_gongjili01_h34_t2_1{get{if (_txt_gongjili01_h34_t2_1 == null){_txt_gongjili01_h34_t2_1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/ScrollView/Viewport/Content/tiesUp_attr_item2/list_shuxingzhi/shuxing/list_shuxingzhi/gongjili01_h34_t2");}return _txt_gongjili01_h34_t2_1;}}
        UEGUI.UETMPText _txt_gongji_h30_t2_1;
        public UEGUI.UETMPText txt_gongji_h30_t2_1{get{if (_txt_gongji_h30_t2_1 == null){_txt_gongji_h30_t2_1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/ScrollView/Viewport/Content/tiesUp_attr_item2/list_shuxingzhi/shuxing/list_shuxingzhi/gongji_h30_t2");}return _txt_gongji_h30_t2_1;}}
        UEGUI.UEImage _img_cmn_icon_shuxing_gongji_1;
        public UEGUI.UEImage img_cmn_icon_shuxing_gongji_1{get{if (_img_cmn_icon_shuxing_gongji_1 == null){_img_cmn_icon_shuxing_gongji_1 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/ScrollView/Viewport/Content/tiesUp_attr_item2/list_shuxingzhi/shuxing/list_shuxingzhi/cmn_icon_shuxing_gongji");}return _img_cmn_icon_shuxing_gongji_1;}}
        UEGUI.UETMPText _txt_gongjili01_h34_t2_2;
        /// <summary>
        /// The _2 suffix maps to tiesUp_attr_item3, not item2, because the suffixes start counting
        /// at the second row.
        /// </summary>
        public UEGUI.UETMPText txt_gongjili01_h34_t2_2{get{if (_txt_gongjili01_h34_t2_2 == null){_txt_gongjili01_h34_t2_2 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/ScrollView/Viewport/Content/tiesUp_attr_item3/list_shuxingzhi/shuxing/list_shuxingzhi/gongjili01_h34_t2");}return _txt_gongjili01_h34_t2_2;}}
        UEGUI.UETMPText _txt_gongji_h30_t2_2;
        public UEGUI.UETMPText txt_gongji_h30_t2_2{get{if (_txt_gongji_h30_t2_2 == null){_txt_gongji_h30_t2_2 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/ScrollView/Viewport/Content/tiesUp_attr_item3/list_shuxingzhi/shuxing/list_shuxingzhi/gongji_h30_t2");}return _txt_gongji_h30_t2_2;}}
        UEGUI.UEImage _img_cmn_icon_shuxing_gongji_2;
        public UEGUI.UEImage img_cmn_icon_shuxing_gongji_2{get{if (_img_cmn_icon_shuxing_gongji_2 == null){_img_cmn_icon_shuxing_gongji_2 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/ScrollView/Viewport/Content/tiesUp_attr_item3/list_shuxingzhi/shuxing/list_shuxingzhi/cmn_icon_shuxing_gongji");}return _img_cmn_icon_shuxing_gongji_2;}}
        UEGUI.UETMPText _txt_title_h34_t1;
        /// <summary>
        /// This element sits directly under center, outside the scroll view's Content, so it stays
        /// put while the list scrolls.
        /// </summary>
        public UEGUI.UETMPText txt_title_h34_t1{get{if (_txt_title_h34_t1 == null){_txt_title_h34_t1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/title_h34_t1");}return _txt_title_h34_t1;}}
        UEGUI.UEImage _img_icon_jiantouo_an;
        public UEGUI.UEImage img_icon_jiantouo_an{get{if (_img_icon_jiantouo_an == null){_img_icon_jiantouo_an = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/jiyuan/icon_jiantouo_an");}return _img_icon_jiantouo_an;}}
        UEGUI.UEImage _img_icon_jiyuan01;
        public UEGUI.UEImage img_icon_jiyuan01{get{if (_img_icon_jiyuan01 == null){_img_icon_jiyuan01 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/jiyuan/icon01/icon_jiyuan01");}return _img_icon_jiyuan01;}}
        UEGUI.UETMPText _txt_mingzi01_h40;
        public UEGUI.UETMPText txt_mingzi01_h40{get{if (_txt_mingzi01_h40 == null){_txt_mingzi01_h40 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/jiyuan/icon01/mingzi01_h40");}return _txt_mingzi01_h40;}}
        UEGUI.UEImage _img_icon_jiyuan02;
        public UEGUI.UEImage img_icon_jiyuan02{get{if (_img_icon_jiyuan02 == null){_img_icon_jiyuan02 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/jiyuan/icon02/icon_jiyuan02");}return _img_icon_jiyuan02;}}
        UEGUI.UETMPText _txt_mingzi02_h40;
        public UEGUI.UETMPText txt_mingzi02_h40{get{if (_txt_mingzi02_h40 == null){_txt_mingzi02_h40 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/jiyuan/icon02/mingzi02_h40");}return _txt_mingzi02_h40;}}
        UEGUI.UEImage _img_jiyuantisheng;
        public UEGUI.UEImage img_jiyuantisheng{get{if (_img_jiyuantisheng == null){_img_jiyuantisheng = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/jiyuantisheng");}return _img_jiyuantisheng;}}
        /// <summary>
        /// Calls the base first, then registers the click, and returns true whatever the base call
        /// returned.
        /// </summary>
        protected override bool OnCreate()
        {
            base.OnCreate();
            // Reading the getter here performs its first lookup, so the mask button is resolved as
            // soon as the view is created.
            btn_cmn_black9_mask.AddClickAction(On_ClickBtn_cmn_black9_mask);
            return true;
        }

        /// <summary>
        /// The click is registered in OnCreate, but nothing happens until a subclass overrides this
        /// method.
        /// </summary>
        public virtual void On_ClickBtn_cmn_black9_mask(GameObject btnGo){}


    }
}
