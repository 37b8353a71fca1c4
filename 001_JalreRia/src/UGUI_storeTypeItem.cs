/*
 * Drives one store tab button with three states that exclude each other: normal, highlight and
 * suo. InitView writes the store name onto the label under each state's button, stores the task
 * and callback, and shows suo or normal according to whether the task's system is open.
 * SetSelected checks the open state again first, so a closed store stays in suo whatever is
 * selected. Otherwise the tab is highlighted when storeID matches. Clicking normal reports the
 * task to the panel, and clicking suo shows a "FunctionNotOpen" tip.
 */
using Global;
using System;
using GameData;
using GameModel;

namespace JalreRia
{
    public class UGUI_storeTypeItem : UE_storeTypeBaseItem
    {
        /// <summary>
        /// Each value turns on exactly one of btn_normal, btn_highlight and btn_suo in
        /// SetBtnStatus.
        /// </summary>
        public enum BtnStatus
        {
            normal,
            highlight,
            suo,
        }

        private StoreTask curItem;
        private Action<StoreTask, bool> curCallback;
        

        public override void SetObjUI(UnityEngine.GameObject objUI)
        {
            base.SetObjUI(objUI);
        }

        public void InitView(StoreTask item, UGUIBase view, Action<StoreTask, bool> callback)
        {
            // The name is written to all three labels, so it still reads correctly after any state
            // switch.
            this.txt_Text.GetComponent<UGUITMPHDLabel>().text = item.storeName;
            this.txt_Text_1.GetComponent<UGUITMPHDLabel>().text = item.storeName;
            this.txt_Text_2.GetComponent<UGUITMPHDLabel>().text = item.storeName;

            curItem = item;
            curCallback = callback;

            if (!isStoreOpen(item.systemID))
            {
                SetBtnStatus(BtnStatus.suo);
            }
            else
            {
                SetBtnStatus(BtnStatus.normal);
            }
        }


        private bool isStoreOpen(int storeSystemId)
        {
            return SysOpenModel.IsSystemOpen(storeSystemId); 
        }

        public void SetSelected(StoreTask item)
        {
            // This check runs before the storeID comparison, so even a matching locked tab stays
            // in suo.
            if (!isStoreOpen(curItem.systemID))
            {
                SetBtnStatus(BtnStatus.suo);
                return;
            }

            if (item.storeID == curItem.storeID)
            {
                SetBtnStatus(BtnStatus.highlight);
            }
            else
            {
                SetBtnStatus(BtnStatus.normal);
            }
        }

        public void SetBtnStatus(BtnStatus status)
        {
            switch (status)
            {
                case BtnStatus.normal:
                    btn_normal.gameObject.SetActive(true);
                    btn_highlight.gameObject.SetActive(false);
                    btn_suo.gameObject.SetActive(false);
                    break;

                case BtnStatus.highlight:
                    btn_normal.gameObject.SetActive(false);
                    btn_highlight.gameObject.SetActive(true);
                    btn_suo.gameObject.SetActive(false);
                    break;

                case BtnStatus.suo:
                    btn_normal.gameObject.SetActive(false);
                    btn_highlight.gameObject.SetActive(false);
                    btn_suo.gameObject.SetActive(true);
                    break;
            }
        }



        /// <summary>
        /// Only the normal button reports a click, passing false as the second argument. The
        /// highlighted tab is already selected, so clicking it does nothing more.
        /// </summary>
        public override void On_ClickBtn_normal(UnityEngine.GameObject btnGo)
        {
            base.On_ClickBtn_normal(btnGo);
            if (curItem != null)
            {
                if (curCallback != null)
                {
                    curCallback(curItem, false);
                }
            }
        }

        public override void On_ClickBtn_highlight(UnityEngine.GameObject btnGo)
        {
            base.On_ClickBtn_highlight(btnGo);
        }

        public override void On_ClickBtn_suo(UnityEngine.GameObject btnGo)
        {
            base.On_ClickBtn_suo(btnGo);
            // A locked tab never selects its store. It only shows the tip.
            Global.Messenger.Broadcast<string , object>(DgMsgID.CALLBACK_VIEW , "UGUI_Prompt_TipsCtrl" , PromptData.GetPrompt("FunctionNotOpen"));
        }

        private SystemOpenModel SysOpenModel
        {
            get { return ModelLayer.Instance.systemOpenModel; }
        }
    }
}
