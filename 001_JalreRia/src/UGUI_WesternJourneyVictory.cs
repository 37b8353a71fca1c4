/*
 * Victory screen for the western journey copy. Show sets the title from the current copy's
 * language text, plays the win music and sets the victory image. When given a list of prize items,
 * it turns each into item data and places an icon for it under a scroll content node. The confirm
 * button broadcasts a return to lobby selection and hides the screen.
 */
using System.Collections.Generic;
using GameModel;
using protocol;

using UnityEngine;

namespace JalreRia
{
    public class UGUI_WesternJourneyVictory : UE_ugui_westernjounryvictory
    {
	    Transform pt;
	    
	    /// <summary>
	    /// 显示奖励
	    /// </summary>
	    private void ShowPrize(List<GameData.ItemData> list)
	    {
		    for (int i = 0; i < list.Count; i++)
		    {
			    // Each icon is taken from a pool and placed under the content node at 0.6 scale.
			    UEItemIcon button=UEItemIcon.GetItemIconInPool(pt, new Vector3(0.6f, 0.6f, 1));
			    button.Show(list[i],true);
		    }
	    }

	    public override bool Create()
	    {
		    // The prize content node is found here, so Create must run before Show places any
		    // icons.
		    pt = UIExtention.FindChildGO(cont_center.transform, "shengli/Scroll View/Viewport/Content",true).transform;   
		    return base.Create();
	    }

	    public override void Destroy()
	    {
            base.Destroy();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
            // A null arg skips the title, music and image as well as the prizes.
            if (arg == null) return;
            
            var copyInfo = tablemgr.Instance.g_oTblCopy.Get(ModelLayer.Instance.pvmModel.m_curCopyId);
            if (copyInfo != null)
            {
                txt_guanqianame_h38.text = GameData.DataLayer.Instance.languageData.GetLanguageText(copyInfo.m_strLanguageTitle);
            }
            
            WwiseManager.Instance.PlayBgmAudio("Set_State_Mus_Battle_Win");
            SetLanguageSprite(img_shengli,"battle","txt_victory");

            // An arg of another type still sets the title, music and image, then stops before the
            // prizes.
            List<PrizeShowItem> list = arg as List<PrizeShowItem>;
            if (list == null) return;
            
            List<GameData.ItemData> prizelist = new List<GameData.ItemData>(); 
            for (int i = 0; i < list.Count; i++)
            {
                PrizeShowItem item = list[i];
                GameData.ItemData itemdata = new GameData.ItemData();
                itemdata.m_nItemID = item.item_id;                    
                itemdata.count = item.count;
                // Each prize keeps the server's item id and count, and UpdateItemData(false) runs
                // on it before it is added to the list.
                itemdata.UpdateItemData(false);
                prizelist.Add(itemdata);
            }
           
            ShowPrize(prizelist); 
        }

        public override void Hide()
        {
            base.Hide();
        }	
        
        public override void On_ClickBtn_jiesuandi(GameObject btnGo)
        {
	        Global.Messenger.Broadcast(DgMsgID.MSG_BACK_CHOOSE_LOBBY);
            Hide();
        }
	}
}
