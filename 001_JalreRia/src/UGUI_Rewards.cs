/*
 * Fills a reward panel from an sUIRewardData argument: the title and description texts, then one
 * pooled item icon per ItemData under cont_grid at 0.6 scale. The close button only broadcasts a
 * message.
 */
using System.Collections.Generic;
using UnityEngine;
using GameModel;
using System;
using Global;
using GameData;
/**此类是用户接口控制*/

namespace JalreRia{
public class UGUI_Rewards : UE_ugui_rewards{

        #region ~组件对象  
        public override bool Create()
        {
			return base.Create();
        }

        public override void Destroy()
        {
			base.Destroy();
		}
		#endregion

		#region ~设置组件对象值
		public override void Show(System.Object arg = null)
		{   
		    base.Show(arg);
		    // With no argument, only base.Show runs and no text or icons are set.
		    if (null == arg)
			    return;
		    // The cast throws if arg holds any other type.
		    sUIRewardData uiRewardData = (sUIRewardData)arg;
		    txt_title.text = uiRewardData.title;
		    txt_shuoming_h34.text = uiRewardData.decription;


		    List<ItemData> itemDataList = uiRewardData.itemInfo;
		    cont_grid.Visible(false, true);
		    // An empty itemInfo adds no icons.
		    for (int i = 0; i < itemDataList.Count; i++) {
			    ItemData item = itemDataList[i];
			    UEItemIcon itemIcon = ExternEngine.UEItemIcon.GetItemIconInPool(cont_grid.transform, new Vector3(0.6f, 0.6f, 1.0f));
			    itemIcon.Show(item, true);
		    }
		    cont_grid.Visible(true, true);
        }

        public override void Hide()
        {
	        base.Hide();
        }
		#endregion

        public override void On_ClickBtn_guanbi(GameObject btnGo)
        {
            // This method does not hide the panel itself; closing is only announced through
            // Messenger.
            Global.Messenger.Broadcast(DgMsgID.RewardBtnClose, "UGUI_RewardsCtrl");
        }
}
}
