/*
 * Holds lazily resolved references to four UI components under one root GameObject: a horizontal
 * scroll view, an image and two text fields. Create stores the root through SetObjUI and then runs
 * the OnCreate hook, which here only returns true. Each public property looks its component up by
 * child name on the root transform the first time it is read, then keeps it in its private field.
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
    public class UE_recruitDetailItem_base : IMsgPipe
        {
            public GameObject      m_objUI;
            protected Transform    m_uiTrans;
    
            private UEScrollView_horizontal _cont_daojuScrollView;
    private UEImage _img_cmn_icon_sign_jipin;
    private UETMPText _txt_title_h38_t1;
    private UETMPText _txt_shuoming_h30_t1;
    

    public UEScrollView_horizontal cont_daojuScrollView
    {
       get
       {
          // The lookup runs only while the cached field is null, so a lookup that yields null is
          // repeated on every later read.
          if(_cont_daojuScrollView == null)
          {
             _cont_daojuScrollView = m_uiTrans.FindUEComponent<UEScrollView_horizontal>("daoju.ScrollView");
          }
          return _cont_daojuScrollView;
       }
    }
    public UEImage img_cmn_icon_sign_jipin
    {
       get
       {
          if(_img_cmn_icon_sign_jipin == null)
          {
             _img_cmn_icon_sign_jipin = m_uiTrans.FindUEComponent<UEImage>("cmn_icon_sign_jipin");
          }
          return _img_cmn_icon_sign_jipin;
       }
    }
    public UETMPText txt_title_h38_t1
    {
       get
       {
          if(_txt_title_h38_t1 == null)
          {
             _txt_title_h38_t1 = m_uiTrans.FindUEComponent<UETMPText>("title_h38_t1");
          }
          return _txt_title_h38_t1;
       }
    }
    public UETMPText txt_shuoming_h30_t1
    {
       get
       {
          if(_txt_shuoming_h30_t1 == null)
          {
             _txt_shuoming_h30_t1 = m_uiTrans.FindUEComponent<UETMPText>("shuoming_h30_t1");
          }
          return _txt_shuoming_h30_t1;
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
                    Debug.LogError("SetObjUI objUI == null");
                }
            }
            
            /// <summary>
            /// SetObjUI runs first so that OnCreate and the properties see the new root; OnCreate
            /// is still called when objUI was null, and then works on the earlier root.
            /// </summary>
            public virtual bool Create(GameObject objUI)
            {
                SetObjUI(objUI);
    
                return OnCreate();
            }
            protected virtual bool OnCreate() {
                return true;
            }
        }
}
