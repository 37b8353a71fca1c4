/*
 * Shows the guild's pending join applications as a pool of rows under a content container. Rows
 * are cloned from a template, each is wrapped in a UGUI_guildApplyItem once, and the rows are then
 * reused. ShowApplyMembers runs on each Show and again from the controller after an application is
 * answered.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
namespace JalreRia
{
    public class UGUI_guildApplyView : UE_ugui_guildApply
    {
        public override void On_ClickBtn_back(GameObject btnGo)
        {
            Global.Messenger.Broadcast(DgMsgID.BackPrevUICtrl, "UGUI_guildApplyCtrl");
        }


        public override bool Create()
        {
            return base.Create();
        }

        public override void Destroy()
        {
            base.Destroy();

        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
            ShowApplyMembers();
        }

        public override void Hide()
        {
            base.Hide();

        }

        #region
        private List<GameModel.GuildHandleData> _handleList = new List<GameModel.GuildHandleData>();
        private List<UGUI_guildApplyItem> _applyList = new List<UGUI_guildApplyItem>();
        public void ShowApplyMembers()
        {
            // The model's list is held by reference, not copied; when it is null the container is
            // hidden and nothing else changes.
            _handleList = GameModel.ModelLayer.Instance.guildMyModel._HandleInfo;
            int _applyCount = cont_Content.transform.childCount;
            cont_Content.Visible(_handleList != null);
            if (_handleList == null)
                return;
            // Clones only the shortfall: with 5 applicants and 3 children, 2 rows are
            // instantiated. When there are more children than applicants the loop does not run, so
            // rows are never destroyed.
            for (int i = 0; i < _handleList.Count - _applyCount; i++)
            {
                GameObject newApplyItem = GameObject.Instantiate(cont_guildApplyItem.gameObject);
                newApplyItem.transform.parent = cont_Content.transform;
                newApplyItem.transform.localPosition = Vector3.zero;
                newApplyItem.transform.localScale = Vector3.one;
            }
            int minCount = _applyList.Count;
            _applyCount = cont_Content.transform.childCount;
            // Wraps only the children past those already wrapped; with 3 wrappers and 5 children,
            // children 3 and 4 get new items.
            for (int i = minCount; i < _applyCount; i++)
            {
                UGUI_guildApplyItem guildApplyItem = new UGUI_guildApplyItem(cont_Content.transform.GetChild(i).gameObject, this);
                _applyList.Add(guildApplyItem);
            }

            // Hiding every row first keeps the surplus rows from a longer earlier list hidden.
            foreach (UGUI_guildApplyItem item in _applyList)
            {
                item.SetVisible(false);
            }

            for (int i = 0; i < _handleList.Count; i++)
            {
                if (i < _applyList.Count)
                {
                    _applyList[i].SetVisible(true);
                    _applyList[i].SetView(_handleList[i]);
                }
            }

        }
        #endregion
    }
}
