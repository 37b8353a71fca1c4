/*
 * Lets the player pick up to three buddies for a 3v3 lineup and submit them. Show takes the lineup
 * id and the three current guid slots. SetBuddyList then builds the pool of heroes whose state is
 * not IN_TEAM, and SetSelectedList draws the three slots. Toggling a pool item or removing a slot
 * edits the shared buddys array, where 0 marks an empty slot, then re-marks every pool item and
 * redraws the slots. Confirm copies the slots into a list and sends it through the controller with
 * the lineup id.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;


using UEGUI;

using Global;

using GameModel;

namespace JalreRia
{
    public class UGUI_Fight3v3_ChooseBuddyDialogPanel : UE_Fight3v3_ChooseBuddyDialog 
    {
        /// <summary>
        /// View wrappers are reused across refreshes, one per scroll-view child; the list grows on
        /// demand and never shrinks.
        /// </summary>
        List<UGUI_ChooseBuddyitem> itemList = new List<UGUI_ChooseBuddyitem>();
        List<UGUI_buddySelectedItem> itemSelectedList = new List<UGUI_buddySelectedItem>();
        List<HeroPosState> curAllList;//所有未上阵的伙伴列表
        /// <summary>
        /// Three guid slots, where 0 means empty. Show replaces this with the array it is given, so
        /// later edits write straight into that same array object.
        /// </summary>
        long[] buddys = new long[3];
        long curGuid;
        int curMatrixId;
        public override bool Create()
        {
            return OnCreate();
        }

	   public override void Show(object arg = null)
	   {
		   base.Show(arg);
            object[] objs = arg as object[];
            if (objs!=null && objs.Length>1)
            {
                curMatrixId = (int)objs[0];
                buddys = objs[1] as long[];
            }
            SetBuddyList();
            SetSelectedList();
	   }

        void SetBuddyList()
        {
            //所有武将列表
            List<HeroPosState> heroList = ModelLayer.Instance.heroModel.GetAllHeroStateList(MatrixType.Default, true,true, 0);
            curAllList = new List<HeroPosState>();
            foreach (HeroPosState item in heroList)
            {
                // Only IN_TEAM entries are excluded; every other state stays in the pool.
                if (item.state != EHeroPosState.IN_TEAM)
                {
                    curAllList.Add(item);//所有未上阵的武将ID                  
                }
            }

            //list复用
            scv_xuanzhejiaoseScrollView.itemCount = curAllList.Count;
            Transform root = scv_xuanzhejiaoseScrollView.scrollRect.content;
            // Child i is bound to curAllList[i], and its wrapper is re-created on the same
            // GameObject on every call.
            for (int i = 0; i < root.childCount; i++)
            {
                Transform trans = root.GetChild(i);
                UGUI_ChooseBuddyitem item = null;
                if (itemList.Count > i)
                    item = itemList[i];
                else
                {
                    item = new UGUI_ChooseBuddyitem();
                    itemList.Add(item);
                }
                item.Create(trans.gameObject);
                HeroPosState data = curAllList[i];
                item.InitView(data, this, SelectedCallBack);
                // Each item marks itself against the current slots so earlier picks show as
                // selected.
                item.setSelected(buddys);
            }
        }
        
        public void SelectedCallBack(HeroPosState data,bool bSelected)
        {
            //选择
            curGuid = data.guid;
            // On select, nothing happens if the guid is already in a slot; otherwise it fills the
            // first 0 slot, and with all three full nothing changes. Example: slots {5,0,9} with 7
            // selected become {5,7,9}; selecting 3 after that leaves them unchanged.
            if (bSelected)
            {
                bool bHasBuddy = false;
                for (int i = 0; i < 3; i++)
                {
                    if (buddys[i] == curGuid)
                    {
                        bHasBuddy = true;
                        break;
                    }
                }
                if (!bHasBuddy)
                {
                    for (int i = 0; i < 3; i++)
                    {
                        if (buddys[i] == 0)
                        {
                            buddys[i] = curGuid;
                            break;
                        }
                    }
                }
            }
            else
            {//取消
                // On deselect, only the first slot holding this guid is cleared, leaving a gap
                // instead of shifting later slots.
                for (int i = 0; i < 3; i++)
                {
                    if (buddys[i] == curGuid)
                    {
                        buddys[i] = 0;
                        break;
                    }
                }
            }
            // Every pool item is re-marked from the slots, so the array, not the item's own
            // toggle, decides what shows as selected.
            foreach (UGUI_ChooseBuddyitem item in itemList)
            {
                item.setSelected(buddys);
            }
            SetSelectedList();
        }

        /// <summary>
        /// A slot item calls this with its slot index 0 to 2; the slot is cleared directly, even if
        /// it already holds 0.
        /// </summary>
        public void SelectedRemoveCallBack(int index)
        {
            //取消
            buddys[index] = 0;
            foreach (UGUI_ChooseBuddyitem item in itemList)
            {
                item.setSelected(buddys);
            }
            SetSelectedList();
        }

        void SetSelectedList()
        {                        
            //list复用
            cont_buddySelectedScrollView.itemCount = 3;
            Transform root = cont_buddySelectedScrollView.scrollRect.content;
            for (int i = 0; i < root.childCount; i++)
            {
                Transform trans = root.GetChild(i);
                UGUI_buddySelectedItem item = null;
                if (itemSelectedList.Count > i)
                    item = itemSelectedList[i];
                else
                {
                    item = new UGUI_buddySelectedItem();
                    itemSelectedList.Add(item);
                }
                item.Create(trans.gameObject);
                // The template id is looked up by guid in the unassigned pool. A guid not found
                // there keeps templateId 0, and if the guid appears more than once, the last match
                // wins.
                long addId = buddys[i];
                int templateId = 0;
                foreach (HeroPosState data in curAllList)
                {
                    if (data.guid == addId)
                    {
                        templateId = data.templateId;
                    }
                }
                item.InitView(addId, templateId, this, i, SelectedRemoveCallBack);
            }
        }

        public override void RefreshUI(object arg = null)
	   {
		  base.RefreshUI(arg);
	   }

	   public override void Hide()
	   {
		  base.Hide();
	   }

	   public override void OnDestroy()
	   {
		  base.Destroy();
	   }

	   protected override void OnUpdate()
	   {
		  base.OnUpdate();
	   }

        public override void On_ClickBtn_queren(GameObject btnGo)
        {
            base.On_ClickBtn_queren(btnGo);
            // Pre-filled with three zeros so the loop can assign by index.
            List<long> selectedHeroList = new List<long>{ 0,0,0};
            for (int i = 0; i < buddys.Length; i++)
            {
                selectedHeroList[i] = buddys[i];
            }

            (m_ctrl as UGUI_Fight3v3_ChooseBuddyDialogCtrl).SendUpdateMatrixRequest(curMatrixId, selectedHeroList);
           
        }

        public override void On_ClickBtn_guanbi(GameObject btnGo)
        {
            base.On_ClickBtn_guanbi(btnGo);
            Messenger.Broadcast<string>(DgMsgID.ON_REQ_UI_CLOSE, UI_Status.UGUI_Fight3v3_ChooseBuddyDialogCtrl);
            
        }

        
    }
}
