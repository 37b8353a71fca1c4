/*
 * Wraps one item view built from a GameObject: Create stores the object and its transform, then
 * OnCreate binds the button's click to a handler. Each child component is looked up by a path
 * under the stored transform on first read and then cached in a private field. This means SetObjUI
 * has to run before any property is read.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using DG.Tweening;
using UEGUI;
using TMPro;
using Spine;

namespace JalreRia
{
    public class UE_challengeitem : IMsgPipe
    {
        /// <summary>
        /// Root object of the item, assigned only by SetObjUI when it is given a non-null argument.
        /// </summary>
        public GameObject m_objUI;
        /// <summary>
        /// Base of every relative path used by the properties below; it stays null until SetObjUI
        /// succeeds.
        /// </summary>
        protected Transform m_uiTrans;

        // UI子物体组件字段
        UEButton _btn_rukou01;
        UEImage _img_title;
        UEImage _img_titlebg;
        UEImage _img_di;
        UEImage _img_image;
        UETMPText _txt_shuoming_h30;
        UEImage _img_redpoint;

        // UI子物件属性
        public UEButton btn_rukou01{ get { if ( _btn_rukou01 == null ) _btn_rukou01 = UnityExtensions.FindUEComponent<UEButton>( m_uiTrans, "rukou01" ); return _btn_rukou01; } }
        /// <summary>
        /// Like the others, this lookup runs on the first read and runs again on any later read
        /// while the cached field still compares equal to null.
        /// </summary>
        public UEImage img_title{ get { if ( _img_title == null ) _img_title = UnityExtensions.FindUEComponent<UEImage>( m_uiTrans, "rukou01/img_title" ); return _img_title; } }
        public UEImage img_titlebg{ get { if ( _img_titlebg == null ) _img_titlebg = UnityExtensions.FindUEComponent<UEImage>( m_uiTrans, "rukou01/img_titlebg" ); return _img_titlebg; } }
        public UEImage img_di{ get { if ( _img_di == null ) _img_di = UnityExtensions.FindUEComponent<UEImage>( m_uiTrans, "rukou01/img_di" ); return _img_di; } }
        public UEImage img_image{ get { if ( _img_image == null ) _img_image = UnityExtensions.FindUEComponent<UEImage>( m_uiTrans, "rukou01/img_image" ); return _img_image; } }
        public UETMPText txt_shuoming_h30{ get { if ( _txt_shuoming_h30 == null ) _txt_shuoming_h30 = UnityExtensions.FindUEComponent<UETMPText>( m_uiTrans, "rukou01/shuoming_h30" ); return _txt_shuoming_h30; } }
        public UEImage img_redpoint{ get { if ( _img_redpoint == null ) _img_redpoint = UnityExtensions.FindUEComponent<UEImage>( m_uiTrans, "rukou01/redpoint" ); return _img_redpoint; } }

        // 自定义函数
        public virtual void SetObjUI(GameObject objUI)
        {
            // A null argument only logs an error and leaves the earlier object and transform as
            // they were.
            if (objUI != null)
            {
                m_objUI = objUI;
                m_uiTrans = m_objUI.transform;
            }
            else
            {
                Debug.LogError("SetObjUI objUI == null");
            }
        }

        public virtual bool Create(GameObject objUI)
        {
            // SetObjUI must come first because OnCreate reads btn_rukou01, whose lookup is
            // relative to m_uiTrans.
            SetObjUI(objUI);
            return OnCreate();
        }

        protected virtual bool OnCreate()
        {
            btn_rukou01.AddClickAction(On_ClickBtn_rukou01);

            return true;
        }

        /// <summary>
        /// Empty, so a click does nothing unless a subclass overrides this handler.
        /// </summary>
        public virtual void On_ClickBtn_rukou01(GameObject btnGo){}
    }
}
