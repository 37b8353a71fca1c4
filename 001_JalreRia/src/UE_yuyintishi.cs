/*
 * Exposes two images and two TMP text elements of a UI object. Each is looked up under the stored
 * transform on first read and then kept in a private field. SetObjUI or Create must supply the
 * root first, because every getter searches under m_uiTrans, which stays null until then.
 */
using UnityEngine;
using UEGUI;

namespace JalreRia
{
    public class UE_yuyintishi: IMsgPipe
    {
    	public GameObject m_objUI = null;
        protected Transform m_uiTrans = null;
        /// <summary>
        /// The child is searched for again only while the cached field is null.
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

        public UEGUI.UEImage img_yuyinhuatong
        {
            get
            {
                if (_img_yuyinhuatong == null)
                {
                    _img_yuyinhuatong = m_uiTrans.FindUEComponent<UEGUI.UEImage>("yuyinhuatong");
                }
                return _img_yuyinhuatong;
            }
        }
        private UEGUI.UEImage _img_yuyinhuatong;

        /// <summary>
        /// The lookup string must match the child's name exactly, suffix included, so renaming that
        /// child in the hierarchy means changing this string too.
        /// </summary>
        public UEGUI.UETMPText txt_tishiwenzi_h26
        {
            get
            {
                if (_txt_tishiwenzi_h26 == null)
                {
                    _txt_tishiwenzi_h26 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("tishiwenzi_h26");
                }
                return _txt_tishiwenzi_h26;
            }
        }
        private UEGUI.UETMPText _txt_tishiwenzi_h26;

        public UEGUI.UETMPText txt_luyinshijian_h34
        {
            get
            {
                if (_txt_luyinshijian_h34 == null)
                {
                    _txt_luyinshijian_h34 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("luyinshijian_h34");
                }
                return _txt_luyinshijian_h34;
            }
        }
        private UEGUI.UETMPText _txt_luyinshijian_h34;

    	/// <summary>
    	/// A null objUI logs an error and leaves the earlier root and transform in place.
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
        /// Returns OnCreate's result, which in this base class is true whether or not objUI was
        /// null.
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
