/*
 * Exposes lazily cached accessors for containers, texts and an image under a GameObject's jiangli
 * and time children, plus one text at the root. Create stores the object and transform through
 * SetObjUI and then runs OnCreate, which only returns true. No component is fetched until its
 * accessor is first read. Each accessor then searches from the stored transform and keeps a
 * non-null result in its private field.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UEGUI;
using GameData;

namespace JalreRia
{
    public class UE_treasure : IMsgPipe 
    {
        public GameObject m_objUI;
        protected Transform m_uiTrans;
        #region //cache the active component
        
        private UEContainer _cont_jiangli;
        private UETMPText _txt_title_h34_t1;
        private UEContainer _cont_container;
        private UETMPText _txt_shuoming_h30_t1;
        private UEImage _img_tongguan_sign01;
        private UETMPText _txt_shijian_h34_t1;
        /// <summary>
        /// The _1 suffix separates this field from _txt_title_h34_t1. Both components are named
        /// title_h34_t1: that one is under jiangli and this one is under time.
        /// </summary>
        private UETMPText _txt_title_h34_t1_1;
        private UETMPText _txt_JS_tishi_h28_t1;
        #endregion
        
        public UEContainer cont_jiangli {
            get {
                if (_cont_jiangli == null) {
                
                // A null result is not stored, so a missing child is searched for again on each
                // read. The search root m_uiTrans is set only by SetObjUI.
                _cont_jiangli = UnityExtensions.FindUEComponent<UEContainer>( m_uiTrans , "jiangli" );
                }
            return _cont_jiangli;
            }
        }
        public UETMPText txt_title_h34_t1 {
            get {
                if (_txt_title_h34_t1 == null) {
                
                _txt_title_h34_t1 = UnityExtensions.FindUEComponent<UETMPText>( m_uiTrans , "jiangli/title_h34_t1" );
                }
            return _txt_title_h34_t1;
            }
        }
        public UEContainer cont_container {
            get {
                if (_cont_container == null) {
                
                // This is searched from the root as jiangli/cont_container, not through
                // cont_jiangli, so it works whether or not cont_jiangli was read first. A rename
                // of jiangli must be applied to all three jiangli paths.
                _cont_container = UnityExtensions.FindUEComponent<UEContainer>( m_uiTrans , "jiangli/cont_container" );
                }
            return _cont_container;
            }
        }
        public UETMPText txt_shuoming_h30_t1 {
            get {
                if (_txt_shuoming_h30_t1 == null) {
                
                _txt_shuoming_h30_t1 = UnityExtensions.FindUEComponent<UETMPText>( m_uiTrans , "time/shuoming_h30_t1" );
                }
            return _txt_shuoming_h30_t1;
            }
        }
        public UEImage img_tongguan_sign01 {
            get {
                if (_img_tongguan_sign01 == null) {
                
                // The image sits two levels below time, under its child sign.
                _img_tongguan_sign01 = UnityExtensions.FindUEComponent<UEImage>( m_uiTrans , "time/sign/tongguan_sign01" );
                }
            return _img_tongguan_sign01;
            }
        }
        public UETMPText txt_shijian_h34_t1 {
            get {
                if (_txt_shijian_h34_t1 == null) {
                
                _txt_shijian_h34_t1 = UnityExtensions.FindUEComponent<UETMPText>( m_uiTrans , "time/shijian_h34_t1" );
                }
            return _txt_shijian_h34_t1;
            }
        }
        public UETMPText txt_title_h34_t1_1 {
            get {
                if (_txt_title_h34_t1_1 == null) {
                
                _txt_title_h34_t1_1 = UnityExtensions.FindUEComponent<UETMPText>( m_uiTrans , "time/title_h34_t1" );
                }
            return _txt_title_h34_t1_1;
            }
        }
        public UETMPText txt_JS_tishi_h28_t1 {
            get {
                if (_txt_JS_tishi_h28_t1 == null) {
                
                _txt_JS_tishi_h28_t1 = UnityExtensions.FindUEComponent<UETMPText>( m_uiTrans , "JS_tishi_h28_t1" );
                }
            return _txt_JS_tishi_h28_t1;
            }
        }
        #region //Method

        /// <summary>
        /// On null this only logs and keeps the earlier object and transform. Cached components are
        /// not cleared, so after a switch, accessors already read still point into the old
        /// hierarchy.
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
            // SetObjUI runs first so overrides of OnCreate can use the accessors. OnCreate still
            // runs when objUI was null, and its result is returned.
            SetObjUI(objUI);
            return OnCreate();
        }

        protected virtual bool OnCreate() {

            return true;
        }

        #endregion
    }
}
