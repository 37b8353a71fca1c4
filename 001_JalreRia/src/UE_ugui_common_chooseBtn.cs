/*
 * Wraps a choose-button UI object. Create binds a GameObject and caches its transform, then hooks
 * the click handler onto the "normal" button. Each child component is found by path on first
 * access and cached, so SetObjUI must have received a non-null object before any property is read.
 */
using TMPro;
using UEGUI;
using UnityEngine;
using UnityEngine.UI;

#pragma warning disable

namespace JalreRia
{
    public class UE_ugui_common_chooseBtn : IMsgPipe
    {
        public GameObject m_objUI;

        protected Transform m_uiTrans;


        private UETMPButton _btn_normal;
        public UETMPButton btn_normal{get{if (_btn_normal == null){_btn_normal = m_uiTrans.FindUEComponent<UETMPButton>("normal");}return _btn_normal;}}

        private UEContainer _con_highlight;
        public UEContainer con_highlight{get{if (_con_highlight == null){_con_highlight = m_uiTrans.FindUEComponent<UEContainer>("highlight");}return _con_highlight;}}

        private UETMPText _txt_text;
        /// <summary>
        /// Text under the "highlight" child, while txt_text1 is the text under "normal".
        /// </summary>
        public UETMPText txt_text{get{if (_txt_text == null){_txt_text = m_uiTrans.FindUEComponent<UETMPText>("highlight/text");}return _txt_text;}}

        private UETMPText _txt_text1;
        public UETMPText txt_text1{get{if (_txt_text1 == null){_txt_text1 = m_uiTrans.FindUEComponent<UETMPText>("normal/text");}return _txt_text1;}}

        private UEContainer _con_hongdian;
        public UEContainer con_hongdian{get{if (_con_hongdian == null){_con_hongdian = m_uiTrans.FindUEComponent<UEContainer>("hongdian");}return _con_hongdian;}}
        /// <summary> 【此函数自动生成】 赋值 </summary>
        public virtual void SetObjUI(GameObject objUI)
        {
            if (objUI != null)
            {
                m_objUI = objUI;
                m_uiTrans = m_objUI.transform;
            }
            else
            {
                // On null, the earlier m_objUI and m_uiTrans are kept, and Create still goes on to
                // call OnCreate.
                Debug.LogError("SetObjUI objUI == null");
            }
        }

        /// <summary> 【此函数自动生成】 UI创建 </summary>
        public virtual bool Create(GameObject objUI)
        {
            SetObjUI(objUI);
            return OnCreate();
        }

        /// <summary>UI创建 </summary>
        protected virtual bool OnCreate()
        {
            btn_normal.AddClickAction(On_ClickBtn_normal);
            return true;
        }


        /// <summary>
        /// Empty in the base class, so clicks on the "normal" button do nothing unless a subclass
        /// overrides this.
        /// </summary>
        public virtual void On_ClickBtn_normal(GameObject btnGo)
        {
        }

    }
}
