/*
 * Controller for the month card privilege page that only forwards its lifecycle calls to the base
 * controller; the display logic is in the page's view.
 */
using DG.Tweening;
using Global;
using GameData;
using GameModel;
using net;
using LitJson;
using UnityEngine.UI;
using ProtoBuf;
using protocol;
using UEGUI;
using UnityEngine;

namespace JalreRia
{
    public class UGUI_MonthCard_privilegeCtrl : UGUIController
    {
        public override void InitCtrl()
        {
            base.InitCtrl();
        }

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
