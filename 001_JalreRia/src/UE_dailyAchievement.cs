/*
 * Binds a UI root object and lazily finds two UEContainer children under a scroll view path,
 * caching each on first use. Create stores the root through SetObjUI, then returns OnCreate's
 * result, which subclasses can override. Both container getters read m_uiTrans, so SetObjUI or
 * Create must run first.
 */
using UEGUI;
using UnityEngine;

namespace JalreRia
{
    public class UE_dailyAchievement : IMsgPipe
    {
        public GameObject m_objUI;
        protected Transform m_uiTrans;

        private UEContainer _cont_PContent;
        public UEContainer cont_PContent
        {
            get
            {
                // The found container is cached; if the lookup returns null, it is retried on the
                // next access.
                if (_cont_PContent == null)
                {
                    _cont_PContent = m_uiTrans.FindUEComponent<UEContainer>("sr2/Viewport/PContent");
                }
                return _cont_PContent;
            }
        }

        private UEContainer _cont_dailyTopItem;
        public UEContainer cont_dailyTopItem
        {
            get
            {
                if (_cont_dailyTopItem == null)
                {
                    _cont_dailyTopItem = m_uiTrans.FindUEComponent<UEContainer>("sr2/Viewport/PContent/dailyTopItem");
                }
                return _cont_dailyTopItem;
            }
        }

        public virtual void SetObjUI(GameObject objUI)
        {
            if (objUI != null)
            {
                m_objUI = objUI;
                m_uiTrans = m_objUI.transform;
            }
            else
            {
                // With null input the previous root and transform are kept unchanged.
                Debug.LogError("SetObjUI objUI == null");
            }
        }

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
