/*
 * Wraps one UI object and exposes three text fields and one container through lazy lookups
 * relative to m_uiTrans. Each lookup's result is cached, and m_uiTrans comes from the object
 * passed to Create via SetObjUI. OnCreate binds nothing and just returns true, so Create reports
 * success even when SetObjUI was given null and only logged.
 */
namespace JalreRia
{
    using GameData;
    using UEGUI;
    using UnityEngine;
    using UnityEngine.UI;
    using LitJson;

    public class UE_fairyland : IMsgPipe
    {
        public UnityEngine.GameObject m_objUI;
        protected UnityEngine.Transform m_uiTrans;

        private UEGUI.UETMPText _txt_title_h34_t1;
        public UEGUI.UETMPText txt_title_h34_t1
        
        {
            get
            {
                if (_txt_title_h34_t1 == null)
                {
                    // The title and cont_container are found under the "jiangli" node. The other
                    // two texts are looked up directly under the root.
                    _txt_title_h34_t1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("jiangli/title_h34_t1");
                }
                return _txt_title_h34_t1;
            }
        }
    
        private UEGUI.UEContainer _cont_container;
        public UEGUI.UEContainer cont_container
        
        {
            get
            {
                if (_cont_container == null)
                {
                    _cont_container = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("jiangli/cont_container");
                }
                return _cont_container;
            }
        }
    
        private UEGUI.UETMPText _txt_shijian_h38_t1;
        public UEGUI.UETMPText txt_shijian_h38_t1
        
        {
            get
            {
                if (_txt_shijian_h38_t1 == null)
                {
                    _txt_shijian_h38_t1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("shijian_h38_t1");
                }
                return _txt_shijian_h38_t1;
            }
        }
    
        private UEGUI.UETMPText _txt_JS_tishi_h28_t1;
        public UEGUI.UETMPText txt_JS_tishi_h28_t1
        
        {
            get
            {
                if (_txt_JS_tishi_h28_t1 == null)
                {
                    _txt_JS_tishi_h28_t1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("JS_tishi_h28_t1");
                }
                return _txt_JS_tishi_h28_t1;
            }
        }
    

        /// <summary>
        /// Null input only logs. The earlier object, its transform and any cached components stay
        /// as they were.
        /// </summary>
        public virtual void SetObjUI( UnityEngine.GameObject objUI)
        {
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

        public virtual bool Create(UnityEngine.GameObject objUI)
        {
            SetObjUI(objUI);
            return OnCreate();
        }
        
        /// <summary>
        /// Hook for derived classes. No component is read here, so no lookup happens until a
        /// property is first used.
        /// </summary>
        protected virtual bool OnCreate()
        {
            return true;
        }

    }
}
