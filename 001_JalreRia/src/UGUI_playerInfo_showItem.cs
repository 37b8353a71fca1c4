/*
 * Fills one row of the player-info screen: it sets the row's icon from the setting id and shows
 * how many entries the player has against how many table entries are unlockable. Only head frames
 * and titles are counted from tables.
 */
using System.Collections.Generic;
using System.Linq;
using Tableload;
using UnityEngine;

namespace JalreRia
{
    public class UGUI_playerInfo_showItem : UE_playerInfo_showItem_base
    {
        public override void SetObjUI(GameObject objUI)
        {
            base.SetObjUI(objUI);
        }

        public void InitView(playerInfo_setting id, List<int> list, UGUIBase view)
        {
            // The sprite name comes from the enum's integer value, so id 3 gives "show_03".
            view.SetSprite(img_icon,"ugui_playerinfo_atlas", $"show_0{(int)id}", false);
            // Settings not matched below keep this value, so they show the list count over 1.
            int infoNum = 1;
            switch (id)
            {
                //头像框
                case playerInfo_setting.setting_headFrame:
                    // Rows whose m_nUnlockItem is 1 are gathered; the dictionary built from them
                    // is used only for its count.
                    var item =
                        from dataItem in tablemgr.Instance.g_oTblHeadFrame.m_hTblHeadFrame
                        where dataItem.Value.m_nUnlockItem == 1
                        select dataItem;
                    Dictionary<int, StrucCTblHeadFrame> dic = new Dictionary<int, StrucCTblHeadFrame>();
                    foreach (var dataItem in item)
                        dic.Add(dataItem.Key, dataItem.Value);
                    
                    infoNum = dic.Count;
                    break;
                //称号
                case playerInfo_setting.setting_designation:
                    var item1 =
                        from dataItem in tablemgr.Instance.g_oTblTitle.m_hTblTitle
                        where dataItem.Value.m_nUnlockItem == 1
                        select dataItem;
                    Dictionary<int, StrucCTblTitle> dic1 = new Dictionary<int, StrucCTblTitle>();
                    foreach (var dataItem in item1)
                        dic1.Add(dataItem.Key, dataItem.Value);
                    
                    infoNum = dic1.Count;
                    break;
                //头像
                default:
                    break;
            }

            // For example, a list of 4 with 10 unlockable frames shows "4/10".
            txt_nun.text = $"{list.Count}/{infoNum}";
        }
    }
}
