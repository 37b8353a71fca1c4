/*
 * Wraps one instantiated list item rather than a UGUIBase window, so it holds its own m_objUI and
 * m_uiTrans, which SetObjUI sets. Create sets the root and then runs OnCreate, which hooks
 * btn_common_daojukuang5 to an overridable handler. The other properties are widgets found lazily
 * under the "jiaosexinxi_size80" node or the root, and each is cached after the first read. A
 * bCreate flag lets Create run again on the same instance without registering the click handler
 * twice.
 */
using UEGUI;
using UnityEngine;
using UnityEngine.Events;
namespace JalreRia
{
   public class UE_ChooseBuddyitem_base : IMsgPipe
   {
       public GameObject m_objUI;
       protected Transform m_uiTrans;
       private UETMPButton _btn_common_daojukuang5 = null;
       public UETMPButton btn_common_daojukuang5
       {
           get
           {
               if (_btn_common_daojukuang5 == null)
               {
                   _btn_common_daojukuang5 = m_uiTrans.FindUEComponent<UETMPButton>("jiaosexinxi_size80/daojukuang/common_daojukuang5");
               }
               return _btn_common_daojukuang5;
           }
       }
       private UEImage _img_wj_sunwukong_size80 = null;
       public UEImage img_wj_sunwukong_size80
       {
           get
           {
               if (_img_wj_sunwukong_size80 == null)
               {
                   _img_wj_sunwukong_size80 = m_uiTrans.FindUEComponent<UEImage>("jiaosexinxi_size80/wj_sunwukong_size80");
               }
               return _img_wj_sunwukong_size80;
           }
       }
       private UEImage _img_huo_xiao01 = null;
       public UEImage img_huo_xiao01
       {
           get
           {
               if (_img_huo_xiao01 == null)
               {
                   _img_huo_xiao01 = m_uiTrans.FindUEComponent<UEImage>("jiaosexinxi_size80/wuxing_xiao01/huo_xiao01");
               }
               return _img_huo_xiao01;
           }
       }
       private UEScrollView_horizontal _cont_StarScrollView = null;
       public UEScrollView_horizontal cont_StarScrollView
       {
           get
           {
               if (_cont_StarScrollView == null)
               {
                   // Found with Transform.Find plus GetComponent instead of FindUEComponent, but
                   // cached the same way as the other widgets.
                   _cont_StarScrollView = m_uiTrans.Find("jiaosexinxi_size80/StarScrollView").GetComponent<UEScrollView_horizontal>();
               }
               return _cont_StarScrollView;
           }
       }
       private UEImage _img_xuanzhong = null;
       public UEImage img_xuanzhong
       {
           get
           {
               if (_img_xuanzhong == null)
               {
                   _img_xuanzhong = m_uiTrans.FindUEComponent<UEImage>("xuanzhong");
               }
               return _img_xuanzhong;
           }
       }
       /// <summary>
       /// A null objUI is only logged. The previous root and transform stay in place, and Create
       /// still goes on to call OnCreate.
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
       /// Becomes true after the first OnCreate and is never reset to false.
       /// </summary>
       bool bCreate = false;
       protected virtual bool OnCreate()
       {
           // On a repeated Create, the handler added last time is first removed from the cached
           // button, so a click still calls the handler once rather than once per Create.
           if(bCreate == true)
           {
               btn_common_daojukuang5.RemoveClickAction(On_ClickBtn_common_daojukuang5);
           }
           bCreate = true;
           btn_common_daojukuang5.AddClickAction(On_ClickBtn_common_daojukuang5);
           return true;
       }
       public virtual void On_ClickBtn_common_daojukuang5(GameObject go)
       {
       }
   }
}
