/*
 * Wraps a GameObject handed in through Create and exposes five nodes below it as lazily looked-up
 * properties: a title text, a scroll view and three texts inside that scroll view's skillItem.
 * Create stores the object and its transform via SetObjUI and then runs OnCreate, which here only
 * reports success; subclasses can override both. Paths are relative to the supplied object.
 */
using UnityEngine;
using UnityEngine.Events;
using UEGUI;


namespace JalreRia
{
    public class UE_Common_itemDetail_jineng : IMsgPipe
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
        public UEGUI.UEScrollView scv_jinengScrollView
        {
            get
            {
                if (_scv_jinengScrollView == null)
                {
                    _scv_jinengScrollView = m_uiTrans.FindUEComponent<UEGUI.UEScrollView>("jineng.ScrollView");
                }
                return _scv_jinengScrollView;
            }
        }
        public UEGUI.UETMPText txt_dengji_h28
        {
            get
            {
                if (_txt_dengji_h28 == null)
                {
                    // This text and the two bisha texts reach through the skillItem child of the
                    // scroll view, each cached independently of scv_jinengScrollView.
                    _txt_dengji_h28 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("jineng.ScrollView/skillItem/dazhao/dengji_h28");
                }
                return _txt_dengji_h28;
            }
        }
        public UEGUI.UETMPText txt_bisha_h22_t1
        {
            get
            {
                if (_txt_bisha_h22_t1 == null)
                {
                    _txt_bisha_h22_t1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("jineng.ScrollView/skillItem/dazhao/biaoqian/bisha_h22_t1");
                }
                return _txt_bisha_h22_t1;
            }
        }
        public UEGUI.UETMPText txt_bisha_h22_t1_1
        {
            get
            {
                if (_txt_bisha_h22_t1_1 == null)
                {
                    // Same leaf as txt_bisha_h22_t1 but under beidong instead of dazhao; the _1
                    // suffix marks the second occurrence.
                    _txt_bisha_h22_t1_1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("jineng.ScrollView/skillItem/beidong/biaoqian/bisha_h22_t1");
                }
                return _txt_bisha_h22_t1_1;
            }
        }
        public virtual void SetObjUI(UnityEngine.GameObject objUI)
        {
            // A null argument only logs, and m_objUI and m_uiTrans keep their earlier values.
            // Components already cached are not cleared when a new object is set.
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
        protected virtual bool OnCreate()
        {
            return true;
        }
        UEGUI.UETMPText _txt_shuoming_h34_t1;
        UEGUI.UEScrollView _scv_jinengScrollView;
        UEGUI.UETMPText _txt_dengji_h28;
        UEGUI.UETMPText _txt_bisha_h22_t1;
        UEGUI.UETMPText _txt_bisha_h22_t1_1;
    }
}
