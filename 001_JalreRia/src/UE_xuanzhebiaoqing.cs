/*
 * Binds a UI object's hierarchy to typed UEGUI elements. SetObjUI or Create stores the root
 * GameObject and its transform. Each property finds its element by a path under that transform on
 * first read and caches it, so every getter needs m_uiTrans set first.
 */
using UnityEngine;
using UEGUI;

namespace JalreRia
{
    public class UE_xuanzhebiaoqing: IMsgPipe
    {
    	public GameObject m_objUI = null;
        protected Transform m_uiTrans = null;
        /// <summary>
        /// Later reads return the cached field. The lookup runs again only while the field is still
        /// null, for example when the first search found nothing.
        /// </summary>
        public UEGUI.UEImage img_tankangdi
        {
            get
            {
                if (_img_tankangdi == null)
                {
                    _img_tankangdi = m_uiTrans.FindUEComponent<UEGUI.UEImage>("tankangdi");
                }
                return _img_tankangdi;
            }
        }
        private UEGUI.UEImage _img_tankangdi;

        public UEGUI.UEImage img_jiantou_tankuang
        {
            get
            {
                if (_img_jiantou_tankuang == null)
                {
                    _img_jiantou_tankuang = m_uiTrans.FindUEComponent<UEGUI.UEImage>("jiantou_tankuang");
                }
                return _img_jiantou_tankuang;
            }
        }
        private UEGUI.UEImage _img_jiantou_tankuang;

        public UEGUI.UEScrollView scv_EmotionScrollView
        {
            get
            {
                if (_scv_EmotionScrollView == null)
                {
                    _scv_EmotionScrollView = m_uiTrans.FindUEComponent<UEGUI.UEScrollView>("EmotionScrollView");
                }
                return _scv_EmotionScrollView;
            }
        }
        private UEGUI.UEScrollView _scv_EmotionScrollView;

        /// <summary>
        /// Both container paths go through the EmotionScrollView child, into its Viewport/Content
        /// and one level further for emotionitem.
        /// </summary>
        public UEGUI.UEContainer cont_Content
        {
            get
            {
                if (_cont_Content == null)
                {
                    _cont_Content = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("EmotionScrollView/Viewport/Content");
                }
                return _cont_Content;
            }
        }
        private UEGUI.UEContainer _cont_Content;

        public UEGUI.UEContainer cont_emotionitem
        {
            get
            {
                if (_cont_emotionitem == null)
                {
                    _cont_emotionitem = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("EmotionScrollView/Viewport/Content/emotionitem");
                }
                return _cont_emotionitem;
            }
        }
        private UEGUI.UEContainer _cont_emotionitem;

    	/// <summary>
    	/// A null argument only logs an error and keeps the previous m_objUI and m_uiTrans. Binding
    	/// a new object does not clear components already cached from the earlier one.
    	/// </summary>
    	public virtual void SetObjUI(GameObject objUI)
        {
            if(objUI != null)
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
        /// OnCreate runs even when objUI was null, so the base version still reports success then.
        /// </summary>
        public virtual bool Create(GameObject objUI)
        {
            SetObjUI(objUI);
            return OnCreate();
        }

        protected virtual bool OnCreate()
        {
            return true;
        }
    }
}
