/*
 * Binds a city-entry UI object to typed widget accessors and wires its four buttons to click
 * handlers that subclasses can override. SetObjUI stores the root object and its transform. Each
 * accessor finds its widget by a path under that transform on first read and caches it, so
 * SetObjUI or Create must run before any accessor is read. Create sets the root and then calls
 * OnCreate, which reads the four button accessors and registers the handlers.
 */
using System.Runtime.CompilerServices;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using LitJson;
using UEGUI;

namespace JalreRia
{
    // WinId=1173
    public class UE_cityItem0 : IMsgPipe
    {
        /// <summary>
        /// Root object of this item; m_uiTrans is taken from it and is the search root for every
        /// widget lookup below.
        /// </summary>
        public GameObject m_objUI = null;
        protected Transform m_uiTrans = null;

        /// <summary>
        /// Backing fields stay null until their property is first read.
        /// </summary>
        UETMPButton _btn_jingdi01;
        UETMPText _txt_name_s34_t5;  // 城市名
        UEImage _img_huo_big_size80;  // 火

        UETMPButton _btn_gongtmpbtn;

        UETMPText _txt_name_h24_t2;  // name_h24_t2
        UETMPText _txt_name_h28_t1;
        UEImage _img_icon_gonghui_01_size60;

        UEContainer _cont_zhugong;
        UETMPText _txt_gong_h34_t4;

        UEContainer _cont_markScrollView;  // 标点
        UETMPButton _btn_mark;  // 标点1

        UETMPText _txt_Label;  // Label

        UETMPButton _btn_unmark;  // 标点1

        UETMPText _txt_Label_1;  // Label
        public UETMPButton btn_jingdi01
        {
            get
            {
                // Lazy lookup: a null result is not stored as found, so a later read searches
                // again.
                if(_btn_jingdi01 == null)
                {
                    // Paths are relative to m_uiTrans, which must already be set by SetObjUI.
                    _btn_jingdi01 = m_uiTrans.FindUEComponent<UETMPButton>("jingdi01");
                }
                return _btn_jingdi01;
            }
        }

        public UETMPText txt_name_s34_t5
        {
            get
            {
                if(_txt_name_s34_t5 == null)
                {
                    // The city name text sits two levels under the xinxi01 panel.
                    _txt_name_s34_t5 = m_uiTrans.FindUEComponent<UETMPText>("xinxi01/chengshiming/name_s34_t5");
                }
                return _txt_name_s34_t5;
            }
        }

        public UEImage img_huo_big_size80
        {
            get
            {
                if(_img_huo_big_size80 == null)
                {
                    _img_huo_big_size80 = m_uiTrans.FindUEComponent<UEImage>("xinxi01/chengshiming/wuxing_big/huo_big_size80");
                }
                return _img_huo_big_size80;
            }
        }

        public UETMPButton btn_gongtmpbtn
        {
            get
            {
                if(_btn_gongtmpbtn == null)
                {
                    _btn_gongtmpbtn = m_uiTrans.FindUEComponent<UETMPButton>("xinxi01/gongtmpbtn");
                }
                return _btn_gongtmpbtn;
            }
        }

        public UETMPText txt_name_h24_t2
        {
            get
            {
                if(_txt_name_h24_t2 == null)
                {
                    _txt_name_h24_t2 = m_uiTrans.FindUEComponent<UETMPText>("xinxi01/zhushou/name_h24_t2");
                }
                return _txt_name_h24_t2;
            }
        }

        public UETMPText txt_name_h28_t1
        {
            get
            {
                if(_txt_name_h28_t1 == null)
                {
                    _txt_name_h28_t1 = m_uiTrans.FindUEComponent<UETMPText>("xinxi01/zhushou/name_h28_t1");
                }
                return _txt_name_h28_t1;
            }
        }

        public UEImage img_icon_gonghui_01_size60
        {
            get
            {
                if(_img_icon_gonghui_01_size60 == null)
                {
                    // The three widgets under xinxi01/zhushou share one parent path and differ
                    // only in their last segment.
                    _img_icon_gonghui_01_size60 = m_uiTrans.FindUEComponent<UEImage>("xinxi01/zhushou/icon_gonghui_01_size60");
                }
                return _img_icon_gonghui_01_size60;
            }
        }

        public UEContainer cont_zhugong
        {
            get
            {
                if(_cont_zhugong == null)
                {
                    _cont_zhugong = m_uiTrans.FindUEComponent<UEContainer>("xinxi01/zhugong");
                }
                return _cont_zhugong;
            }
        }

        public UETMPText txt_gong_h34_t4
        {
            get
            {
                if(_txt_gong_h34_t4 == null)
                {
                    _txt_gong_h34_t4 = m_uiTrans.FindUEComponent<UETMPText>("xinxi01/zhugong/gong_h34_t4");
                }
                return _txt_gong_h34_t4;
            }
        }

        public UEContainer cont_markScrollView
        {
            get
            {
                if(_cont_markScrollView == null)
                {
                    _cont_markScrollView = m_uiTrans.FindUEComponent<UEContainer>("markScrollView");
                }
                return _cont_markScrollView;
            }
        }

        public UETMPButton btn_mark
        {
            get
            {
                if(_btn_mark == null)
                {
                    // The mark and unmark buttons both sit under markScrollView/Viewport/Content,
                    // so each resolves through the scroll view's content node.
                    _btn_mark = m_uiTrans.FindUEComponent<UETMPButton>("markScrollView/Viewport/Content/mark");
                }
                return _btn_mark;
            }
        }

        public UETMPText txt_Label
        {
            get
            {
                if(_txt_Label == null)
                {
                    _txt_Label = m_uiTrans.FindUEComponent<UETMPText>("markScrollView/Viewport/Content/mark/Label");
                }
                return _txt_Label;
            }
        }

        public UETMPButton btn_unmark
        {
            get
            {
                if(_btn_unmark == null)
                {
                    _btn_unmark = m_uiTrans.FindUEComponent<UETMPButton>("markScrollView/Viewport/Content/unmark");
                }
                return _btn_unmark;
            }
        }

        public UETMPText txt_Label_1
        {
            get
            {
                if(_txt_Label_1 == null)
                {
                    // This has the same child name, Label, as txt_Label. Only the parent segment,
                    // unmark rather than mark, tells the two apart.
                    _txt_Label_1 = m_uiTrans.FindUEComponent<UETMPText>("markScrollView/Viewport/Content/unmark/Label");
                }
                return _txt_Label_1;
            }
        }

        public virtual void SetObjUI(GameObject objUI)
        {
            // A null argument changes nothing. On a first call this leaves m_uiTrans null, so the
            // accessors have no root to search; after an earlier call the old root stays.
            if (null != objUI)
            {
                m_objUI = objUI;
                m_uiTrans = m_objUI.transform;
            }
            else
            {
                Debug.LogError("SetObjUI objUI == null");
            }
        }
        /// <summary>
        /// Returns OnCreate's result, which the base version always sets to true.
        /// </summary>
        public virtual bool Create(GameObject objUI)
        {
            SetObjUI(objUI);
            // SetObjUI must come first, because OnCreate reads accessors that search from
            // m_uiTrans.
            return OnCreate();
        }
        protected virtual bool OnCreate()
        {

            // Reading each button accessor here also runs and caches its first lookup.
            btn_jingdi01.AddClickAction(On_ClickBtn_jingdi01);
            btn_gongtmpbtn.AddClickAction(On_ClickBtn_gongtmpbtn);
            btn_mark.AddClickAction(On_ClickBtn_mark);
            btn_unmark.AddClickAction(On_ClickBtn_unmark);

            return true;
        }

        #region 控件事件响应


        /// <summary>
        /// Base handlers are empty, so clicks do nothing until a subclass overrides them. Each
        /// receives a GameObject argument from the click action.
        /// </summary>
        public virtual void On_ClickBtn_jingdi01(GameObject btnGo)
        {

        }

        public virtual void On_ClickBtn_gongtmpbtn(GameObject btnGo)
        {

        }

        /// <summary>
        /// Handler for the mark button inside the scroll view. It is empty here, like the others.
        /// </summary>
        public virtual void On_ClickBtn_mark(GameObject btnGo)
        {

        }

        /// <summary>
        /// Handler for the unmark button. It is empty here and is meant to be overridden in the
        /// same way as the mark handler.
        /// </summary>
        public virtual void On_ClickBtn_unmark(GameObject btnGo)
        {

        }

        #endregion
    }
}
