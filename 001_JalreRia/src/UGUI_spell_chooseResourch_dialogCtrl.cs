/*
 * Controller for a resource-choosing dialog. Its one piece of its own work is resourchItem, which
 * broadcasts a list of item guids on the set-consume-guids event for listeners elsewhere. The
 * lifecycle overrides only call the base class.
 */
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;
using Global;
using protocol;
using UnityEngine.UI;

namespace JalreRia
{
    public class UGUI_spell_chooseResourch_dialogCtrl : UGUIController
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

        /// <summary>
        /// The list is passed on as given, with no null or empty check here.
        /// </summary>
        public void resourchItem(List<ulong> list)
        {
            Messenger.Broadcast(DgMsgID.EventID_SetConsumeGuids, list);
        }

        //------------------------销毁，析构-begin
        override public void Finalized()
        {
            base.Finalized();
        }

        //------------------------销毁，析构-end
    }
}
