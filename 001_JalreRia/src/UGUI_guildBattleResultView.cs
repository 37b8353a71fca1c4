/*
 * Guild boss result screen. Show takes a C2SBattleGetScoreResponse and looks up the boss of the
 * current match's copy for its icon and element mark. It then shows team damage, progress bars,
 * one row per player from a pool built in Create, and the prize items as pooled icons. Clicking
 * the background mask marks the copy as over, broadcasts msgExitPVM and hides the view.
 */
using GameData;
using GameModel;
using protocol;
using System;
using System.Collections.Generic;
using UEGUI;
using UnityEngine;
using UnityEngine.UI;

namespace JalreRia
{
    public class UGUI_guildBattleResultView : UE_ugui_guildResult
    {
        UEImage _up;

        List<UGUI_guildBattlePlayerItem> _guildBattlePlayers = new List<UGUI_guildBattlePlayerItem>();
        C2SBattleGetScoreResponse _battleResult;

        public override void On_ClickBtn_cmn_black9_mask(GameObject btnGo)
        {
            // The flag is set before the broadcast, so listeners of msgExitPVM already see
            // RKPVMOver.
            ModelLayer.Instance.pvmModel.m_eCopyFlag = eCopyEnterFlag.RKPVMOver;
            Global.Messenger.Broadcast(DgMsgID.msgExitPVM);
            base.Hide();
        }
        public override bool Create()
        {
            for (int i = 0; i < cont_container.transform.childCount; i++)
            {
                _guildBattlePlayers.Add(new UGUI_guildBattlePlayerItem(cont_container.transform.GetChild(i).gameObject, this));
            }
            // Title image found once under cont_tiaozhanchenggong; Show sets its language sprite
            // last.
            _up = UIExtention.FindChild<UEImage>(cont_tiaozhanchenggong.transform, "txt_zhandoutongji", true);
            return base.Create();
        }
        public override void Destroy()
        {
            base.Destroy();
        }
        public override void Show(object arg = null)
        {
            base.Show(arg);

            if (arg == null)
            {
                return;
            }

            int groupID;
            int itemID;
            // The current matchmaking id is mapped back to copy ids, and the first out value
            // selects the guild copy table row.
            DataLayer.Instance.matchModuleData.GetCopyIDByMatchID(ModelLayer.Instance.matchModuleModel.m_curMatchmaking_id, out groupID, out itemID);

            Tableload.StrucCTblGuildCopy gCopy = tablemgr.Instance.g_oTblGuildCopy.Get(groupID);
            if (gCopy == null)
            {
                // Without the row, nothing from the response is shown.
                return;
            }

            HeroTplData hero = DataLayer.Instance.entityTempData.GetMonsterBuddyData(gCopy.m_nBossTID);
            if (hero != null)
            {
                SetSprite(img_icon, "characteravatar_atlas", hero.stricon);
                // Element 0 hides the mark; any other value picks its sprite from uicommon_atlas.
                if (hero.nFiveElements == 0)
                {
                    img_mark.Visible(false);
                }
                else
                {
                    img_mark.Visible(true);
                    string strour = IconPluginView.GetUGUIMidFiveElementSpName((FiveElements)hero.nFiveElements);
                    SetSprite(img_mark, "uicommon_atlas", strour);
                }
            }
            _battleResult = arg as C2SBattleGetScoreResponse;

            // Without team score, the player rows, prize icons and title sprite are skipped as
            // well.
            if (_battleResult.guild_team_score == null)
            {
                return;
            }
            txt_shanghaizhi_h44_t1.text = _battleResult.guild_team_score.boss_lose_hp.ToString();
            // Example: old_progress 2000 and new_progress 3500 give "15%", a background fill of
            // 0.8 and a slider of 0.65.
            txt_shanghai_h34_t1.text = string.Format("{0}%", (_battleResult.guild_team_score.new_progress - _battleResult.guild_team_score.old_progress) / 100.0f);
            img_SliderBg.GetComponent<Image>().fillAmount = (10000 - _battleResult.guild_team_score.old_progress) / 10000.0f;
            slider_xueliang_Slider.value = (10000 - _battleResult.guild_team_score.new_progress) / 10000.0f;

            if (_battleResult.guild_team_score.players!=null)
            {
                // All rows are hidden first, and only as many as there are players are shown
                // again.
                for (int i = 0; i < _guildBattlePlayers.Count; i++)
                {
                    _guildBattlePlayers[i].SetVisible(false);

                    if (i < _battleResult.guild_team_score.players.Count)
                    {
                        _guildBattlePlayers[i].SetVisible(true);
                        _guildBattlePlayers[i].SetView(_battleResult.guild_team_score,_battleResult.guild_team_score.players[i]);
                    }
                }
            }

            List<ItemData> itemDataList = new List<ItemData>();
            if (_battleResult.prize_show_item!=null)
            {
                for (int i=0;i<_battleResult.prize_show_item.Count;i++)
                {
                    ItemData itemData = new ItemData();
                    itemData.m_nItemID = _battleResult.prize_show_item[i].item_id;
                    // Item data is refreshed from the item id before the count is assigned.
                    itemData.UpdateItemData(false);
                    itemData.count = _battleResult.prize_show_item[i].count;
                    itemDataList.Add(itemData);
                }
            }

            for (int index = 0; index < itemDataList.Count; index++)
            {
                // One pooled icon at 0.6 scale per prize, parented to cont_Content.
                UEItemIcon  itemicon = UEItemIcon.GetItemIconInPool(cont_Content.transform,new Vector3(0.6f,0.6f,0.6f));
                itemicon.Show(itemDataList[index], true);
            }

            SetLanguageSprite(_up, "nobattle", "txt_zhandoutongji");


        }
        public override void Hide()
        {
            base.Hide();
        }
    }
}
