/*
 * Controller whose four overrides only forward to the UGUIController versions, adding no behavior
 * of their own.
 */
using protocol;
using UEGUI;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Events;
using UnityEngine.UI;
using Color = UnityEngine.Color;
namespace JalreRia
{
   public class UGUI_Fight3v3_RewordDialogCtrl:UGUIController
   {
       public override void InitCtrl()
       {
           base.InitCtrl();
           
       }
       /// <summary>
       /// arg is handed to base.Show unchanged.
       /// </summary>
       public override void Show(object arg = null)
       {
           base.Show(arg);
       }
       public override void Update()
       {
           base.Update();
       }
       public override void Finalized()
       {
           base.Finalized();
       }
   }
}
