/*
 * Wraps one instantiated list item that holds its own m_objUI and m_uiTrans, set through SetObjUI.
 * Every widget property is found lazily under the "node" child and cached in its backing field.
 * Create sets the root and then runs OnCreate, which attaches btn_jiaose_pinzhi_yuan06 to an
 * overridable click handler. A bCreate flag makes a repeated Create swap the registration rather
 * than add a second one.
 */
using UEGUI;
using UnityEngine;
using UnityEngine.Events;
namespace JalreRia
{
   public class UE_buddySelectedItem_base : IMsgPipe
   {
       public GameObject m_objUI;
       protected Transform m_uiTrans;
       /// <summary>
       /// Parent of every other widget here: all the other lookup paths start with "node/".
       /// </summary>
       private UEContainer _cont_node = null;
       public UEContainer cont_node
       {
           get
           {
               if (_cont_node == null)
               {
                   _cont_node = m_uiTrans.FindUEComponent<UEContainer>("node");
               }
               return _cont_node;
           }
       }
       private UETMPButton _btn_jiaose_pinzhi_yuan06 = null;
       public UETMPButton btn_jiaose_pinzhi_yuan06
       {
           get
           {
               if (_btn_jiaose_pinzhi_yuan06 == null)
               {
                   _btn_jiaose_pinzhi_yuan06 = m_uiTrans.FindUEComponent<UETMPButton>("node/jiaose_pinzhi_yuan06");
               }
               return _btn_jiaose_pinzhi_yuan06;
           }
       }
       private UEImage _img_wj_longma = null;
       public UEImage img_wj_longma
       {
           get
           {
               if (_img_wj_longma == null)
               {
                   _img_wj_longma = m_uiTrans.FindUEComponent<UEImage>("node/jiaose/wj_longma");
               }
               return _img_wj_longma;
           }
       }
       private UEImage _img_huo = null;
       public UEImage img_huo
       {
           get
           {
               if (_img_huo == null)
               {
                   _img_huo = m_uiTrans.FindUEComponent<UEImage>("node/wuxing/huo");
               }
               return _img_huo;
           }
       }
       private UEScrollView_horizontal _cont_StarScrollView = null;
       public UEScrollView_horizontal cont_StarScrollView
       {
           get
           {
               if (_cont_StarScrollView == null)
               {
                   // Uses Transform.Find plus GetComponent instead of FindUEComponent, with the
                   // same cache-on-first-read rule.
                   _cont_StarScrollView = m_uiTrans.Find("node/StarScrollView").GetComponent<UEScrollView_horizontal>();
               }
               return _cont_StarScrollView;
           }
       }
       /// <summary>
       /// A null objUI is only logged, so the earlier root and transform remain and OnCreate still
       /// runs afterwards.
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
       bool bCreate = false;
       protected virtual bool OnCreate()
       {
           // Removes the previous registration before adding a new one. For example, a third
           // Create removes the handler added by the second, leaving exactly one registered.
           if(bCreate == true)
           {
               btn_jiaose_pinzhi_yuan06.RemoveClickAction(On_ClickBtn_jiaose_pinzhi_yuan06);
           }
           bCreate = true;
           btn_jiaose_pinzhi_yuan06.AddClickAction(On_ClickBtn_jiaose_pinzhi_yuan06);
           return true;
       }
       /// <summary>
       /// Empty by default; subclasses override it to react to the click.
       /// </summary>
       public virtual void On_ClickBtn_jiaose_pinzhi_yuan06(GameObject go)
       {
       }
   }
}
