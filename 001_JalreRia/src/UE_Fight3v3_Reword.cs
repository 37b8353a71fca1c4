/*
 * Binds a panel's description text, vertical scroll view and btn_guanbi under "safetyarea/center".
 * Each is found on first read and then cached. OnCreate runs the base setup and then attaches
 * btn_guanbi to On_ClickBtn_guanbi, which a subclass overrides to give the button its behavior.
 */
using UEGUI;
using UnityEngine;
using UnityEngine.Events;
namespace JalreRia
{
   public class UE_Fight3v3_Reword : UGUIBase
   {
       private UETMPButton _btn_guanbi = null;
       public UETMPButton btn_guanbi
       {
           get
           {
               if (_btn_guanbi == null)
               {
                   _btn_guanbi = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/guanbi");
               }
               return _btn_guanbi;
           }
       }
       private UETMPText _txt_desc = null;
       public UETMPText txt_desc
       {
           get
           {
               if (_txt_desc == null)
               {
                   _txt_desc = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/desc");
               }
               return _txt_desc;
           }
       }
       private UEScrollView_Vertical _cont_paimingxinxScrollView = null;
       public UEScrollView_Vertical cont_paimingxinxScrollView
       {
           get
           {
               if (_cont_paimingxinxScrollView == null)
               {
                   // The node name itself contains a dot, "paimingxinx.ScrollView". It is located
                   // with Transform.Find and GetComponent rather than FindUEComponent.
                   _cont_paimingxinxScrollView = m_uiTrans.Find("safetyarea/center/paimingxinx.ScrollView").GetComponent<UEScrollView_Vertical>();
               }
               return _cont_paimingxinxScrollView;
           }
       }
       protected override bool OnCreate()
       {
           base.OnCreate();
           btn_guanbi.AddClickAction(On_ClickBtn_guanbi);
           return true;
       }
       /// <summary>
       /// Does nothing here; any behavior comes from an override.
       /// </summary>
       public virtual void On_ClickBtn_guanbi(GameObject btnGo)
       {
       }
   }
}
