/*
 * Gives typed, lazily looked-up access to a panel image and its title and description texts. It
 * uses the same sequence of SetObjUI, then Create, then OnCreate. Unlike the other view, OnCreate
 * registers no handlers and only returns true.
 */
using UnityEngine;
using UnityEngine.UI;
using UEGUI;

namespace JalreRia
{
    // UE_commonDesc
    public class UE_commonDesc : IMsgPipe
    {
        public GameObject m_objUI;
        protected Transform m_uiTrans;

        #region UINode进行访问微软式的属性封装
        /// <summary>
        /// img_adaptivepanel
        /// </summary>
        UEImage _img_adaptivepanel;
        /// <summary>
        /// The same lazy pattern applies: the path is searched while the field is null, then the
        /// stored component is reused. Both texts sit under this panel node.
        /// </summary>
        public UEImage img_adaptivepanel { get { if (_img_adaptivepanel == null) { _img_adaptivepanel = m_uiTrans.FindUEComponent<UEImage>("adaptivepanel"); } return _img_adaptivepanel; } }
        /// <summary>
        /// txt_title
        /// </summary>
        UETMPText _txt_title;
        public UETMPText txt_title { get { if (_txt_title == null) { _txt_title = m_uiTrans.FindUEComponent<UETMPText>("adaptivepanel/title"); } return _txt_title; } }
        /// <summary>
        /// txt_desc
        /// </summary>
        UETMPText _txt_desc;
        public UETMPText txt_desc { get { if (_txt_desc == null) { _txt_desc = m_uiTrans.FindUEComponent<UETMPText>("adaptivepanel/desc"); } return _txt_desc; } }
        #endregion

        /// <summary>
        /// Same null handling as the other view: a null root is logged and the previous fields are
        /// kept.
        /// </summary>
        public virtual void SetObjUI(GameObject objUI)
        {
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
        public virtual bool Create(GameObject objUI)
        {
            SetObjUI(objUI);
            return OnCreate();
        }

        /// <summary>
        /// Nothing is wired here, so creation only stores the root. A subclass can override this to
        /// fill the texts.
        /// </summary>
        protected virtual bool OnCreate()
        {
            /// UItouchBegin_Auto UIuiviewAdd_Auto
            /// UItouchEND_Auto UIuiviewAdd_Auto
            return true;
        }
    }
}
