/*
 * Binds a task row's UI: four text fields, two buttons and a horizontal scroll view, each found by
 * child name under the root transform on first read and then cached. Create stores the root
 * through SetObjUI and then calls OnCreate, which resolves both buttons and registers their click
 * handlers. The handlers are virtual and empty here, so clicks do nothing unless an override
 * supplies the behaviour.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using UEGUI;
using UnityEngine.EventSystems;
using protocol.role_data_basic;
using protobuf_msg_id = protocol.MSG_ID.Types.ID;

namespace JalreRia
{
    public class UE_recruitTaskItem_baes : IMsgPipe
        {
            /// <summary>
            /// Root GameObject set by SetObjUI; m_uiTrans is its transform and is the base for
            /// every property lookup.
            /// </summary>
            public GameObject      m_objUI;
            protected Transform    m_uiTrans;
    
            private UETMPText _txt_title_h38_t5;
    private UETMPText _txt_renwuneirong_h30_t5;
    private UETMPText _txt_name_h34_t5;
    private UETMPButton _btn_lingqu;
    private UETMPButton _btn_yilingqu;
    private UETMPText _txt_shuliang_h34_t5;
    private UEScrollView_horizontal _cont_jiangliScrollView;
    

    public UETMPText txt_title_h38_t5
    {
       get
       {
          // Resolved only while the field is null; every property here uses the same pattern, so a
          // failed lookup is retried on each read.
          if(_txt_title_h38_t5 == null)
          {
             _txt_title_h38_t5 = m_uiTrans.FindUEComponent<UETMPText>("title_h38_t5");
          }
          return _txt_title_h38_t5;
       }
    }
    public UETMPText txt_renwuneirong_h30_t5
    {
       get
       {
          if(_txt_renwuneirong_h30_t5 == null)
          {
             _txt_renwuneirong_h30_t5 = m_uiTrans.FindUEComponent<UETMPText>("renwuneirong_h30_t5");
          }
          return _txt_renwuneirong_h30_t5;
       }
    }
    public UETMPText txt_name_h34_t5
    {
       get
       {
          if(_txt_name_h34_t5 == null)
          {
             _txt_name_h34_t5 = m_uiTrans.FindUEComponent<UETMPText>("name_h34_t5");
          }
          return _txt_name_h34_t5;
       }
    }
    public UETMPButton btn_lingqu
    {
       get
       {
          if(_btn_lingqu == null)
          {
             _btn_lingqu = m_uiTrans.FindUEComponent<UETMPButton>("lingqu");
          }
          return _btn_lingqu;
       }
    }
    public UETMPButton btn_yilingqu
    {
       get
       {
          if(_btn_yilingqu == null)
          {
             _btn_yilingqu = m_uiTrans.FindUEComponent<UETMPButton>("yilingqu");
          }
          return _btn_yilingqu;
       }
    }
    public UETMPText txt_shuliang_h34_t5
    {
       get
       {
          if(_txt_shuliang_h34_t5 == null)
          {
             _txt_shuliang_h34_t5 = m_uiTrans.FindUEComponent<UETMPText>("shuliang_h34_t5");
          }
          return _txt_shuliang_h34_t5;
       }
    }
    public UEScrollView_horizontal cont_jiangliScrollView
    {
       get
       {
          if(_cont_jiangliScrollView == null)
          {
             _cont_jiangliScrollView = m_uiTrans.FindUEComponent<UEScrollView_horizontal>("jiangli.ScrollView");
          }
          return _cont_jiangliScrollView;
       }
    }
    
    
            /// <summary>
            /// A null objUI only logs an error and leaves any earlier root in place.
            /// </summary>
            public virtual void SetObjUI(GameObject objUI)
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
            
            public virtual bool Create(GameObject objUI)
            {
                SetObjUI(objUI);
    
                return OnCreate();
            }
            protected virtual bool OnCreate() {
                // Reading btn_lingqu and btn_yilingqu here triggers their first lookup, so
                // SetObjUI must already have set m_uiTrans; every Create call runs this
                // registration again.
                btn_lingqu.AddClickAction(On_ClickBtn_lingqu);
      btn_yilingqu.AddClickAction(On_ClickBtn_yilingqu);
                
                return true;
            }
            /// <summary>
            /// Empty in this class, so the registered click has no effect unless overridden.
            /// </summary>
            public virtual void On_ClickBtn_lingqu(GameObject btnGo)
            {
            }
            public virtual void On_ClickBtn_yilingqu(GameObject btnGo)
            {
            }
        }
}
