/*
 * Popup listing the collection tasks and their rewards. Create copies a template row once per task
 * into the content container before the base creation runs, and Show refreshes every row, so row i
 * always shows task i. The close button hides the popup by broadcasting a hide request for the
 * controller.
 */
using System.Collections.Generic;
using UnityEngine;
using UEGUI;
using GameModel;
using Tableload;
using GameData;
using Global;

namespace JalreRia
{
    public class UGUI_collectionBuddyAwardsView : UE_ugui_collectionAwards
    {
        public override void On_ClickBtn_guanbi(GameObject btnGo)
        {
            Messenger.Broadcast<string>(DgMsgID.HideUI, UIName.UGUI_collectionBuddyAwardsCtrl);
        }

        List<StrucCTblCollectionTask> _taskList = new List<StrucCTblCollectionTask>();

        List<UGUI_collectionBuddyAwardsItem> _awardsItems = new List<UGUI_collectionBuddyAwardsItem>();

        public override bool Create()
        {
            // The task list is read only here, so the number of rows is fixed when the view is
            // created.
            _taskList = DataLayer.Instance.collectionData.GetCollectionTaskList();
            for (int i = 0; i < _taskList.Count; i++)
            {
                GameObject _go = UnityEngine.GameObject.Instantiate(cont_collectionAwardItem.gameObject);
                _go.Visible(true, true);
                _go.transform.parent = cont_Content.transform;
                // Resets local position and scale after reparenting, so each copy sits at the
                // container origin at unit scale.
                _go.transform.localPosition = UnityEngine.Vector3.zero;
                _go.transform.localScale = UnityEngine.Vector3.one;
                _awardsItems.Add(new UGUI_collectionBuddyAwardsItem(_go, this));
            }
            return base.Create();
        }

        public override void Destroy()
        {
            base.Destroy();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
            ShowTask();
        }

        public override void Hide()
        {
            base.Hide();
        }

        /// <summary>
        /// Called on Show and by the controller after a successful claim. Each call rebinds every
        /// row to its task.
        /// </summary>
        public void ShowTask()
        {
            for (int i = 0; i < _awardsItems.Count; i++)
            {
                // Guards against more rows than tasks if the list changed after Create.
                if (i < _taskList.Count)
                {
                    _awardsItems[i].SetView(_taskList[i]);
                }
            }
        }
    }
}
