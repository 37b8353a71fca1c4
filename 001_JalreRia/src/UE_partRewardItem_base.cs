/*
 * Wraps one list item with a text, a horizontal scroll view and a container, all direct children
 * of the root. Each is found on first read and cached. Create sets the root through SetObjUI and
 * then calls OnCreate, which registers nothing here and returns true. Subclasses add their setup
 * by overriding it.
 */
using UEGUI;
using UnityEngine;
using UnityEngine.Events;
namespace JalreRia
{
   public class UE_partRewardItem_base : IMsgPipe
   {
       public GameObject m_objUI;
       protected Transform m_uiTrans;
       private UETMPText _txt_shuoming_h30 = null;
       public UETMPText txt_shuoming_h30
       {
           get
           {
               if (_txt_shuoming_h30 == null)
               {
                   _txt_shuoming_h30 = m_uiTrans.FindUEComponent<UETMPText>("shuoming_h30");
               }
               return _txt_shuoming_h30;
           }
       }
       private UEScrollView_horizontal _cont_RewardScrollView = null;
       public UEScrollView_horizontal cont_RewardScrollView
       {
           get
           {
               if (_cont_RewardScrollView == null)
               {
                   // Looked up with Transform.Find and GetComponent rather than FindUEComponent,
                   // then cached like the others.
                   _cont_RewardScrollView = m_uiTrans.Find("RewardScrollView").GetComponent<UEScrollView_horizontal>();
               }
               return _cont_RewardScrollView;
           }
       }
       private UEContainer _cont_curNode = null;
       public UEContainer cont_curNode
       {
           get
           {
               if (_cont_curNode == null)
               {
                   _cont_curNode = m_uiTrans.FindUEComponent<UEContainer>("curNode");
               }
               return _cont_curNode;
           }
       }
       /// <summary>
       /// A null objUI only logs an error and keeps whatever root was set before.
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
       /// <summary>
       /// No button is wired here, so no guard flag against double registration is needed.
       /// </summary>
       protected virtual bool OnCreate()
       {
           return true;
       }
   }
}
