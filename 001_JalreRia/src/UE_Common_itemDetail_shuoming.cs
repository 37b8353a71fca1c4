/*
 * Binds two text nodes under a GameObject supplied to Create: a title at
 * list_title_shuxing/shuoming_h34_t1 and shuoming_h30 directly under the root. Each is resolved on
 * first read and then cached. Create calls SetObjUI and then OnCreate, which only returns true.
 */
using UnityEngine;
using UnityEngine.Events;
using UEGUI;


namespace JalreRia
{
    public class UE_Common_itemDetail_shuoming : IMsgPipe
    {
        public UnityEngine.GameObject m_objUI;
        protected UnityEngine.Transform m_uiTrans;
        public UEGUI.UETMPText txt_shuoming_h34_t1
        {
            get
            {
                if (_txt_shuoming_h34_t1 == null)
                {
                    _txt_shuoming_h34_t1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("list_title_shuxing/shuoming_h34_t1");
                }
                return _txt_shuoming_h34_t1;
            }
        }
        public UEGUI.UETMPText txt_shuoming_h30
        {
            get
            {
                // The lookup needs m_uiTrans from an earlier SetObjUI.
                if (_txt_shuoming_h30 == null)
                {
                    _txt_shuoming_h30 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("shuoming_h30");
                }
                return _txt_shuoming_h30;
            }
        }
        public virtual void SetObjUI(UnityEngine.GameObject objUI)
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
            // Create still calls OnCreate after a null objUI. SetObjUI's error log is the only
            // signal, and the return value comes from OnCreate alone.
            SetObjUI(objUI);
            return OnCreate();
        }
        protected virtual bool OnCreate()
        {
            return true;
        }
        UEGUI.UETMPText _txt_shuoming_h34_t1;
        UEGUI.UETMPText _txt_shuoming_h30;
    }
}
