/*
 * Binds a feed row's name text and time text, both under the list child, to typed UI wrappers that
 * are found on first access and cached. Create stores the root, and OnCreate only returns true.
 */
using JalreRia;
using UEGUI;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace JalreRia
{
    public class UE_feedItem : IMsgPipe
    {
        public GameObject m_objUI;
        protected Transform m_uiTrans;
        UETMPText _txt_name_h30_t2;
        UETMPText _txt_time_h30_t2;
        public UETMPText txt_name_h30_t2
        {
            get
            {
                if (_txt_name_h30_t2 == null)
                {
                    // A lookup that finds nothing leaves the field null, so the search runs again
                    // on the next access.
                    _txt_name_h30_t2 = m_uiTrans.FindUEComponent<UETMPText>("list/name_h30_t2");
                }
                return _txt_name_h30_t2;
            }
        }               
        public UETMPText txt_time_h30_t2
        {
            get
            {
                if (_txt_time_h30_t2 == null)
                {
                    _txt_time_h30_t2 = m_uiTrans.FindUEComponent<UETMPText>("list/time_h30_t2");
                }
                return _txt_time_h30_t2;
            }
        }               

        public virtual void SetObjUI(GameObject objUI)
        {
            if (objUI != null)
            {
                this.m_objUI = objUI;
                this.m_uiTrans = this.m_objUI.transform;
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
        /// No buttons to register, so a subclass override is the only place to add setup or make
        /// Create return false.
        /// </summary>
        protected virtual bool OnCreate()
        {
            return true;
        }

    }
}
