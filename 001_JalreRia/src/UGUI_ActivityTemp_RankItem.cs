/*
 * Fills one row of an activity leaderboard: a rank badge, the player or guild identity, a value
 * line whose content depends on the ranking type, and a strip of reward icons. SetObjUI creates
 * the head widget that InitView later fills. InitView picks one of three badge layouts from the
 * rank. With an entry, it decodes the profile items into a MasterShowInfo, a name and a guild
 * name. Without one, it shows the local player, or a no-guild label for guild rankings. The reward
 * string is then parsed into pooled item icons, and the player model is fetched lazily and cached.
 */
using GameData;
using GameModel;
using Global;
using Tableload;
using UnityEngine;
using UEGUI;
using protocol;
using System;

namespace JalreRia
{
    public class UGUI_ActivityTemp_RankItem : UE_ActivityTemp_RankItem_base
    {
        public override void SetObjUI(GameObject objUI)
        {
            base.SetObjUI(objUI);

            // The head widget is built on cont_playerHeadNode50 when the UI object is set;
            // InitView only refills it through playerHead.InitView.
            playerHead.Create(cont_playerHeadNode50.gameObject);
        }

        /// <summary>
        /// Constructed with the row object, so Create in SetObjUI always has an instance to work
        /// on.
        /// </summary>
        UGUI_Common_playerHead playerHead = new UGUI_Common_playerHead();

        public void InitView(CampaignRankItem item, CampaignRankConf.RankRewardInfo reward, int rankType, UGUIBase view)
        {
            //排名
            if (item == null || item.rank == 0)
            {
                // A null entry or rank 0 counts as unranked: both badges are hidden, the
                // weishangbang label is shown and the value text gets the HaveNone text; for a
                // non-null entry the rank-type switch below overwrites that value text.
                img_common_paiming01di.gameObject.SetActive(false);
                img_paiming_numdi.gameObject.SetActive(false);
                img_icon_paiming01.gameObject.SetActive(false);
                img_txt_weishangbang.gameObject.SetActive(true);
                view.SetLanguageSprite(img_txt_weishangbang, "nobattle", "text_unranked");
                string name = "";
                DataLayer.Instance.languageData.GetLanguageTextValue("key_PromptData_PromptData_SystemInfoDescription_PromptDesc_HaveNone_Desc", ref name);
                txt_shuzhi_h34_t5.text = name;

            }
            else if (item.rank <= 3)
            {
                // Ranks 1 to 3 use the medal layout with the rank inserted into both sprite names,
                // so rank 2 loads common_paiming02di and icon_paiming102.
                img_common_paiming01di.gameObject.SetActive(true);
                view.SetSprite(img_common_paiming01di, "ugui_activity_atlas", string.Format("common_paiming0{0}di", item.rank));
                img_paiming_numdi.gameObject.SetActive(false);
                img_icon_paiming01.gameObject.SetActive(true);
                view.SetSprite(img_icon_paiming01, "ugui_activity_atlas", string.Format("icon_paiming10{0}", item.rank));
                img_txt_weishangbang.gameObject.SetActive(false);
            }
            else
            {
                // Ranks above 3 show the plain number, e.g. rank 12 writes "12".
                img_common_paiming01di.gameObject.SetActive(false);
                img_paiming_numdi.gameObject.SetActive(true);
                txt_paiming_num0_9.text = item.rank.ToString();
                img_icon_paiming01.gameObject.SetActive(false);
                img_txt_weishangbang.gameObject.SetActive(false);
            }

            //头像
            if (item != null)
            {
                //得到头像
                MasterShowInfo ms = new MasterShowInfo();
                string name = "";
                string guildName = "";
                // Each profile item is matched by ID to one display field. IDs not listed are
                // ignored, fields with no matching item keep what a new MasterShowInfo or an empty
                // string holds, and a repeated ID keeps its last value.
                foreach (var i in item.profile.profile_items)
                {
                    if (i.ID == 114)
                    {
                        ms.title_id = (int)i.int_value;
                    }
                    if (i.ID == 115)
                    {
                        ms.image = (int)i.int_value;
                    }
                    if (i.ID == 116)
                    {
                        ms.head_frame = (int)i.int_value;
                    }
                    if (i.ID == 308)
                    {
                        ms.head_icon = (int)i.int_value;
                    }
                    if (i.ID == 102)
                    {
                        name = i.str_value;
                    }
                    if (i.ID == 118)
                    {
                        guildName = i.str_value;
                    }
                }

                //称号
                string sprite = "", atlas = "";
                // The title badge is shown only when the lookup succeeds and gives both a
                // non-empty atlas and a non-empty sprite; otherwise it is hidden.
                if (playerData.m_MasterModel.GetMasterDesignation(ms.title_id, ref atlas, ref sprite) && !string.IsNullOrEmpty(atlas) && !string.IsNullOrEmpty(sprite))
                {
                    img_chenhao_626002_size50.gameObject.SetActive(true);
                    view.SetSprite(img_chenhao_626002_size50, atlas, sprite);
                }
                else
                {
                    img_chenhao_626002_size50.gameObject.SetActive(false);
                }

                // Rank type decides whether the player head or the guild icon is visible and how
                // the scores become the value text; an unlisted type changes neither the name nor
                // the value text here.
                switch (rankType)
                {
                    case (int)GameData.LBType.LBT_LEVEL://冒险者等级排名
                        img_guildIcon.Visible(false, true);
                        cont_playerHeadNode50.Visible(true, true);
                        playerHead.InitView(ms, view);


                        txt_name_h34_t5.text = name;
                        string content = "";
                        //等级
                        DataLayer.Instance.languageData.GetLanguageTextValue("key_reward_title_desc1", ref content);
                        // score1 fills the placeholder of the level text.
                        txt_shuzhi_h34_t5.text = string.Format(content, item.score1.ToString());
                        break;
                    case (int)GameData.LBType.LBT_MAXSECTION://主线排行
                        img_guildIcon.Visible(false, true);
                        cont_playerHeadNode50.Visible(true, true);
                        playerHead.InitView(ms, view);

                        txt_name_h34_t5.text = name;
                        // score1 is used as the key into the section table and score2 fills the
                        // star text; the value is the section name followed directly by that text,
                        // with no separator.
                        StrucCTblSection tableSection = tablemgr.Instance.g_oTblSection.m_hTblSection[item.score1];
                        string nsectionContent = string.Format(DataLayer.Instance.languageData.GetLanguageText("key_PromptData_PromptData_SystemInfoDescription_PromptDesc_Star_Desc"), item.score2);
                        string nsectionName = DataLayer.Instance.languageData.GetLanguageText(tableSection.m_strDescSection);
                        txt_shuzhi_h34_t5.text = string.Format("{0}{1}",nsectionName, nsectionContent);
                        break;
                    case (int)GameData.LBType.LBT_TOWER://爬塔
                        img_guildIcon.Visible(false, true);
                        cont_playerHeadNode50.Visible(true, true);
                        playerHead.InitView(ms, view);
                            
                        txt_name_h34_t5.text = name;
                        // score1 is written into the SecretLayer prompt.
                        txt_shuzhi_h34_t5.text = string.Format(PromptData.GetPrompt("SecretLayer"), item.score1.ToString());
                        break;
                    case (int)GameData.LBType.LBT_GUILD://公会排行
                        img_guildIcon.Visible(true, true);
                        //公会没有GNpet先屏蔽
                        cont_playerHeadNode50.Visible(false, true);


                        // A guild row whose profile has no non-empty guild name shows the NoGuild
                        // text instead.
                        if (string.IsNullOrEmpty(guildName))
                        {
                            DataLayer.Instance.languageData.GetLanguageTextValue("key_PromptData_PromptData_SystemInfoDescription_PromptDesc_NoGuild_Desc",ref guildName);
                        }
                        txt_name_h34_t5.text = guildName;
                        string guildContent = "";
                        DataLayer.Instance.languageData.GetLanguageTextValue("key_PromptData_PromptData_SystemInfoDescription_PromptDesc_recruit_vip_Desc", ref guildContent);
                        // score1 fills the placeholder of the recruit_vip text.
                        txt_shuzhi_h34_t5.text = string.Format(guildContent, item.score1.ToString());
                        break;
                    default:
                        break;
                }
            }
            else
            {
                // With no entry, a guild ranking shows only the NoGuild label and hides the title,
                // while the value text keeps the HaveNone text set above.
                if (rankType == (int)GameData.LBType.LBT_GUILD)
                {
                    img_guildIcon.Visible(true, true);
                    //公会没有GNpet先屏蔽
                    cont_playerHeadNode50.Visible(false, true);
                    string guildName = "";

                    DataLayer.Instance.languageData.GetLanguageTextValue("key_PromptData_PromptData_SystemInfoDescription_PromptDesc_NoGuild_Desc", ref guildName);
                    txt_name_h34_t5.text = guildName;

                    img_chenhao_626002_size50.gameObject.SetActive(false);
                }
                else
                {

                    // For any other ranking, a missing entry is replaced by the local player's own
                    // head, name and title.
                    MasterShowInfo ms = playerData.m_MasterModel.GetMasterShowInfo();
                    playerHead.InitView(ms, view);

                    //名字
                    txt_name_h34_t5.text = playerData.GetPlayerAttrString(PlayerAttrID.paiName);

                    //称号
                    string sprite = "", atlas = "";
                    if (playerData.m_MasterModel.GetMasterDesignation(ms.title_id, ref atlas, ref sprite) && !string.IsNullOrEmpty(atlas) && !string.IsNullOrEmpty(sprite))
                    {
                        img_chenhao_626002_size50.gameObject.SetActive(true);
                        view.SetSprite(img_chenhao_626002_size50, atlas, sprite);
                    }
                    else
                    {
                        img_chenhao_626002_size50.gameObject.SetActive(false);
                    }

                }
            }

            


            //奖励
            scv_daojuScrollView.itemCount = 0;
            // Reward text is a '|'-separated list of 'itemId;count' entries. Empty entries, such
            // as one after a trailing '|', are skipped. Both parts go through int.Parse, so each
            // entry needs at least two integer fields. itemCount is reset first, then one pooled
            // icon at 0.45 scale is placed under the scroll content for each entry.
            if (reward != null && !string.IsNullOrEmpty(reward.reward))
            {
                // For example, "1001;5|2002;1" gives two entries: item 1001 with count 5 and item
                // 2002 with count 1.
                string[] rewardList = reward.reward.Split('|');
                Transform parent = scv_daojuScrollView.scrollRect.content;
                int count = 0;
                foreach (string rewardItem in rewardList)
                {
                    if (!string.IsNullOrEmpty(rewardItem))
                    {
                        string[] itemInfo = rewardItem.Split(';');
                        UEItemIcon itemIcon = UEItemIcon.GetItemIconInPool(parent, new Vector3(0.45f, 0.45f, 0.45f));
                        ItemData itemData = new ItemData();
                        itemData.m_nItemID = int.Parse(itemInfo[0]);
                        itemData.UpdateItemData();
                        itemData.count = int.Parse(itemInfo[1]);

                        itemIcon.Show(itemData, true);
                        count++;
                    }
                }
            }
        }

        PlayerModel m_playerData = null;
        /// <summary>
        /// The first read caches ModelLayer.Instance.playerModel in m_playerData; while that value
        /// is null, each read tries again.
        /// </summary>
        PlayerModel playerData
        {
            get
            {
                if (m_playerData == null)
                {
                    m_playerData = ModelLayer.Instance.playerModel;
                }

                return m_playerData;
            }
        }
    }
}
