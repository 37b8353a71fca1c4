/*
 * Binds a GameObject's hierarchy to typed accessors for five images and two text fields. Create
 * stores the object and its transform through SetObjUI, then calls OnCreate, which here only
 * returns true. Nothing is looked up at creation: each accessor finds its component on first read,
 * by a path relative to the stored transform, and keeps it in a private field.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UEGUI;
using GameData;

namespace JalreRia
{
    public class UE_passInfoItem0 : IMsgPipe 
    {
        public GameObject m_objUI;
        protected Transform m_uiTrans;
        #region //cache the active component
        
        /// <summary>
        /// Each field starts null and is filled by its accessor. A null search result is not kept,
        /// so the search runs again on the next read.
        /// </summary>
        private UEImage _img_tongguanshuoming_di;
        private UEImage _img_6_size40;
        private UEImage _img_tongguan_sign01;
        private UEImage _img_cmn_gouxuan;
        private UEImage _img_cmn_dian_wenli02;
        private UETMPText _txt_shuoming_h28_t1;
        private UETMPText _txt_jine_h28_t1;
        #endregion
        
        public UEImage img_tongguanshuoming_di {
            get {
                if (_img_tongguanshuoming_di == null) {
                
                // The path is resolved from m_uiTrans, so SetObjUI or Create must have run first.
                // Otherwise the search is given a null root.
                _img_tongguanshuoming_di = UnityExtensions.FindUEComponent<UEImage>( m_uiTrans , "tongguanshuoming_di" );
                }
            return _img_tongguanshuoming_di;
            }
        }
        public UEImage img_6_size40 {
            get {
                if (_img_6_size40 == null) {
                
                _img_6_size40 = UnityExtensions.FindUEComponent<UEImage>( m_uiTrans , "6_size40" );
                }
            return _img_6_size40;
            }
        }
        public UEImage img_tongguan_sign01 {
            get {
                if (_img_tongguan_sign01 == null) {
                
                // This is the one nested path in this class: the image is searched under the child
                // sign_size90, not directly under the root.
                _img_tongguan_sign01 = UnityExtensions.FindUEComponent<UEImage>( m_uiTrans , "sign_size90/tongguan_sign01" );
                }
            return _img_tongguan_sign01;
            }
        }
        public UEImage img_cmn_gouxuan {
            get {
                if (_img_cmn_gouxuan == null) {
                
                _img_cmn_gouxuan = UnityExtensions.FindUEComponent<UEImage>( m_uiTrans , "cmn_gouxuan" );
                }
            return _img_cmn_gouxuan;
            }
        }
        public UEImage img_cmn_dian_wenli02 {
            get {
                if (_img_cmn_dian_wenli02 == null) {
                
                _img_cmn_dian_wenli02 = UnityExtensions.FindUEComponent<UEImage>( m_uiTrans , "cmn_dian_wenli02" );
                }
            return _img_cmn_dian_wenli02;
            }
        }
        public UETMPText txt_shuoming_h28_t1 {
            get {
                if (_txt_shuoming_h28_t1 == null) {
                
                _txt_shuoming_h28_t1 = UnityExtensions.FindUEComponent<UETMPText>( m_uiTrans , "shuoming_h28_t1" );
                }
            return _txt_shuoming_h28_t1;
            }
        }
        public UETMPText txt_jine_h28_t1 {
            get {
                if (_txt_jine_h28_t1 == null) {
                
                _txt_jine_h28_t1 = UnityExtensions.FindUEComponent<UETMPText>( m_uiTrans , "jine_h28_t1" );
                }
            return _txt_jine_h28_t1;
            }
        }
        #region //Method

        /// <summary>
        /// On null this only logs, and both fields keep their earlier values. Cached components are
        /// not cleared, so after switching objects, any accessor already read still returns the old
        /// hierarchy's component.
        /// </summary>
        public virtual void SetObjUI(GameObject objUI)
        {
            if (objUI != null) {
                m_objUI = objUI;
                m_uiTrans = m_objUI.transform;
            } else
            {
                Debug.LogError("SetObjUI objUI == null");
            }
        }
        
        public virtual bool Create(GameObject objUI)
        {
            // OnCreate still runs when objUI was null, and its result becomes the result of
            // Create.
            SetObjUI(objUI);
            return OnCreate();
        }

        protected virtual bool OnCreate() {

            return true;
        }

        #endregion
    }
}
