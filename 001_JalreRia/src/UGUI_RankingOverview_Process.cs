/*
 * Draws the ranking screen from GameModel's newRankModel, with every step keyed on the shared
 * m_Type. UpdateView reads the brief list into rankItem, sizes the scroll view and fills the
 * player's own row. SetToggleStatus sets the tab highlights, the dropdown and the column titles
 * for the current type, and hides the top-three slots. SetThreeInfo shows those slots again for
 * entries ranked 1 to 3. ScrollCellIndex binds each visible row lazily from rankItem, so the list
 * must be loaded before cells are refilled.
 */
using System;
using System.Collections.Generic;
using protocol;
using Spine;
using UEGUI;
using UnityEngine;
using UnityEngine.UI;

namespace JalreRia
{
    public partial class UGUI_RankingOverview: UE_ugui_rankingOverview
    {
        /// <summary>
        /// Holds the enum's default until the West tab sets Normal; other tabs forward it as the
        /// second request argument.
        /// </summary>
        private GameModel.LevelTeamType m_TeamType;
        /// <summary>
        /// Latest brief list from the model; ScrollCellIndex reads it by cell index, so it stays
        /// null until UpdateView runs.
        /// </summary>
        private List<RankItem2> rankItem;
        /// <summary>
        /// Text for the player's own rank, shown only for ranks above 3.
        /// </summary>
        private Text m_rank;
        private GameObject _selfObj;
        private GameObject _teamCopyTitleObj;
        private GameObject _otherTitleObj;
        /// <summary>
        /// Dropdown selection shared by the click handlers and the ShowDropDown methods, which
        /// reset it to 0 when it is past the last option.
        /// </summary>
        private int selecteIndex;

        public void UpdateView()
        {
            // Runs first so the top-three slots are hidden and the titles reset before rows and
            // the own row are filled.
            SetToggleStatus();
            rankItem = GameModel.ModelLayer.Instance.newRankModel.GetBriefList();


            if (rankItem == null || rankItem.Count == 0)
            {
                Visible(cont_wu, true);
                lscv_paiming_ScrollView.itemCount = 0;
                lscv_paiming_ScrollView.RefillCells();
                // Zeroed placeholder so the own row still updates; rank 0 takes the unranked
                // branch in SetPlayerInfo.
                var temp=new RankItem2();
                temp.score = 0;
                temp.score1 = 0;
                temp.rank = 0;
                SetPlayerInfo(temp);
                return;
            }
            else
            {
                Visible(cont_wu, false);
                lscv_paiming_ScrollView.itemCount = rankItem.Count;
                lscv_paiming_ScrollView.RefillCells();
            }

            // SetPlayerInfo returns at once if the model's playerItem is null, leaving the own row
            // as it was.
            SetPlayerInfo(GameModel.ModelLayer.Instance.newRankModel.playerItem);
        }

        
        private void SetDropDown(GameModel.EnRankType m_Type)
        {
            // Only West and WorldBoss show the dropdown; the options are rebuilt on every
            // SetToggleStatus call, so the caption always follows selecteIndex.
            bool isWestRank = m_Type == GameModel.EnRankType.West || m_Type == GameModel.EnRankType.WorldBoss;
            //下拉Dropdown
            Visible(drop_Dropdown, isWestRank);
            if (!isWestRank)
            {
                return;
            }
            if (m_Type == GameModel.EnRankType.West)
            {
                ShowDropDown_West();
            }
            else if (m_Type == GameModel.EnRankType.WorldBoss)
            {
                ShowDropDown_WorldBoss();
            }
        }
        private void SetToggleStatus()
        {
            // Each known type lights exactly one tab highlight; an unknown type lights none.
            Visible(cont_zhanli_highlight, m_Type == GameModel.EnRankType.CombatPower);
            Visible(cont_xixing_highlight, m_Type == GameModel.EnRankType.West);
            Visible(cont_duanwei_highlight, m_Type == GameModel.EnRankType.Dan);
            Visible(cont_bossWari_highlight, m_Type == GameModel.EnRankType.WorldBoss);
            Visible(cont_sportPK_highlight, m_Type == GameModel.EnRankType.SportPK);
            Visible(cont_guildRank_highlight, m_Type == GameModel.EnRankType.guild_level);
            Visible(cont_guildCopy_highlight, m_Type == GameModel.EnRankType.guild_copy_max_record);
            
            //下拉Dropdown
            SetDropDown(m_Type);

            //设置前三名记录的ui
            Visible(cont_paiming01, false);
            // Hidden here and reshown per slot by SetThreeInfo, so slots from a previous type do
            // not linger.
            Visible(cont_paiming02, false);
            Visible(cont_paiming03, false);
            // Shared title defaults are reset before the switch, so each case sets only what
            // differs from them.
            txt_title_wanjiaxinxi.text = GameData.DataLayer.Instance.languageData.GetLanguageUIText("KEY_1200");
            Visible(_selfObj, true);
            Visible(_otherTitleObj, true);
            Visible(_teamCopyTitleObj, false);

            switch (m_Type)
            {
                case GameModel.EnRankType.CombatPower:
                    //战力
                    Visible(txt_title_fubenmingzi, false);
                    Visible(txt_title_shijiani, false);
                    txt_title_dengji.text = GameData.DataLayer.Instance.languageData
                        .GetLanguageText("key_PromptData_PromptData_SystemInfoDescription_PromptDesc_Zhanli_Desc");

                    break;
                case GameModel.EnRankType.West:

                    Visible(txt_title_fubenmingzi, true);
                    Visible(txt_title_shijiani, true);
                    {
                        string temp = "";
                        // The text is written through the ref argument, not returned.
                        GameData.DataLayer.Instance.languageData.GetLanguageTextValue("KEY_Rankings_Western_Instancelevel",ref temp);
                        txt_title_shijiani.text = temp;
                    }
                    txt_title_dengji.text = GameData.DataLayer.Instance.languageData
                        .GetLanguageText("key_pass_time");
                    break;
                case GameModel.EnRankType.Dan:
                    //隐藏部分标题
                    Visible(txt_title_fubenmingzi, false);
                    Visible(txt_title_shijiani, false);
                    txt_title_dengji.text = GameData.DataLayer.Instance.languageData
                    .GetLanguageText("key_item_422_name");

                    break;
                case GameModel.EnRankType.WorldBoss:
                    Visible(txt_title_fubenmingzi, false);
                    Visible(txt_title_shijiani, true);
                    {
                        string temp = "";
                        GameData.DataLayer.Instance.languageData.GetLanguageTextValue("KEY_1102", ref temp);
                        txt_title_shijiani.text = temp;
                    }
                    //星级字段改成"工会"
                    txt_title_dengji.text = GameData.PromptData.GetPrompt("TeamCopy_FightHeadUI_Guild");
                    break;
                case GameModel.EnRankType.SportPK:
                    Visible(txt_title_fubenmingzi, false);
                    Visible(txt_title_shijiani, false);
                    //竞技场文案统一
                    txt_title_dengji.text = GameData.DataLayer.Instance.languageData
                        .GetLanguageText("key_extremesports_title");
                    break;
                case GameModel.EnRankType.guild_level:
                    // Guild level hides the own-rank row and renames the player-info column.
                    Visible(_selfObj, false);
                    Visible(txt_title_fubenmingzi, false);
                    Visible(txt_title_shijiani, false);
                    //隐藏部分标题
                    txt_title_wanjiaxinxi.text = GameData.DataLayer.Instance.languageData.GetLanguageText("key_chat_5_desc");
                    
                    txt_title_dengji.text = GameData.DataLayer.Instance.languageData.GetLanguageText("key_growth_tast_power");
                    break;
                case GameModel.EnRankType.guild_copy_max_record:
                    //团队副本
                    Visible(_teamCopyTitleObj, true);
                    Visible(_otherTitleObj, false);
                    Visible(_selfObj, false);
                    break;
                // Other types keep the defaults set above.
                default:
                    break;
            }
        }

        public GameModel.EnRankType GetCurrentRankType()
        {
            return m_Type;
        }

        public void SetThreeInfo(RankItem2 info)
        {
            // Fills one top-three slot from one entry; ranks outside 1 to 3 change nothing.
            if (info == null)
            {
                return;
            }

            GameData.EntityTempData entityTempData = GameData.DataLayer.Instance.entityTempData;
            // Player-based types skip an entry whose profile lacks a NAME attribute; guild types
            // read the name from info.extra.guild instead.
            if (m_Type != GameModel.EnRankType.guild_copy_max_record && m_Type != GameModel.EnRankType.guild_level && GameModel.ModelLayer.Instance.newRankModel.GetProfile(info.id, GameData.PlayerAttrID.NAME) == null)
            {
                return;
            }
            switch (info.rank)
            {
                case 1:
                    Visible(cont_paiming01, true);
                    if (m_Type == GameModel.EnRankType.guild_level || m_Type == GameModel.EnRankType.guild_copy_max_record)
                    {
                        txt_name01_h30.text = info.extra.guild.nick_name;
                    }
                    else
                    {
                        string name = GameModel.ModelLayer.Instance.newRankModel.GetProfile(info.id, GameData.PlayerAttrID.NAME).str_value;
                        txt_name01_h30.text = name;
                    }

                    if (GameModel.ModelLayer.Instance.newRankModel.GetProfile(info.id, GameData.PlayerAttrID.HEROID) != null)
                    {
                        long selectHeroId = GameModel.ModelLayer.Instance.newRankModel.GetProfile(info.id, GameData.PlayerAttrID.HEROID).int_value;
                        // Quotes are stripped and the value split on ';'; the third part names the
                        // half-body sprite, e.g. "a;b;c" gives "c", and fewer than three parts
                        // keep the fallback sprite.
                        string[] m_head = entityTempData.GetheroTempData((int)selectHeroId).strCharactHead
                            .Replace("\"", "").Split(';');
                        string atlasName2 = "drawing_half_sunwukong";
                        if (m_head.Length >= 3)
                            atlasName2 = m_head[2];
                        SetSprite(img_Role01, "halfbody_atlas", atlasName2, true);
                        // Slot 1 is drawn larger than slots 2 and 3: 1.2 for a hero and 1.4 for a
                        // guild, against 1 and 1.2.
                        img_Role01.transform.localScale = new Vector3(1.2f, 1.2f, 1.2f);
                    }

                    // For guild types this runs after the hero branch, so the guild icon replaces
                    // any hero portrait.
                    if (m_Type == GameModel.EnRankType.guild_level || m_Type == GameModel.EnRankType.guild_copy_max_record)
                    {
                        SetSprite(img_Role01, "ugui_guild_atlas", "icon_gonghui_01_57", true);
                        img_Role01.transform.localScale = new Vector3(1.4f, 1.4f, 1.4f);
                    }
                    break;
                case 2:
                    Visible(cont_paiming02, true);
                    if (m_Type == GameModel.EnRankType.guild_level || m_Type == GameModel.EnRankType.guild_copy_max_record)
                    {
                        txt_name02_h30.text = info.extra.guild.nick_name;
                    }
                    else
                    {
                        string name = GameModel.ModelLayer.Instance.newRankModel.GetProfile(info.id, GameData.PlayerAttrID.NAME).str_value;
                        txt_name02_h30.text = name;
                    }

                    if (GameModel.ModelLayer.Instance.newRankModel.GetProfile(info.id, GameData.PlayerAttrID.HEROID) != null)
                    {
                        long selectHeroId = GameModel.ModelLayer.Instance.newRankModel.GetProfile(info.id, GameData.PlayerAttrID.HEROID).int_value;
                        string[] m_head = entityTempData.GetheroTempData((int)selectHeroId).strCharactHead
                            .Replace("\"", "").Split(';');
                        string atlasName2 = "drawing_half_sunwukong";
                        if (m_head.Length >= 3)
                            atlasName2 = m_head[2];
                        SetSprite(img_Role02, "halfbody_atlas", atlasName2, true);
                        // Slots 2 and 3 reset to scale one, because a hero portrait may reuse an
                        // image scaled up for a guild icon.
                        img_Role02.transform.localScale = Vector3.one;
                    }

                    if (m_Type == GameModel.EnRankType.guild_level || m_Type == GameModel.EnRankType.guild_copy_max_record)
                    {
                        SetSprite(img_Role02, "ugui_guild_atlas", "icon_gonghui_01_57", true);
                        img_Role02.transform.localScale = new Vector3(1.2f, 1.2f, 1.2f);
                    }
                    break;
                case 3:
                    Visible(cont_paiming03, true);
                    if (m_Type == GameModel.EnRankType.guild_level || m_Type == GameModel.EnRankType.guild_copy_max_record)
                    {
                        txt_name03_h30.text = info.extra.guild.nick_name;
                    }
                    else
                    {
                        string name = GameModel.ModelLayer.Instance.newRankModel.GetProfile(info.id, GameData.PlayerAttrID.NAME).str_value;
                        txt_name03_h30.text = name;
                    }

                    if (GameModel.ModelLayer.Instance.newRankModel.GetProfile(info.id, GameData.PlayerAttrID.HEROID) != null)
                    {
                        long selectHeroId = GameModel.ModelLayer.Instance.newRankModel.GetProfile(info.id, GameData.PlayerAttrID.HEROID).int_value;
                        string[] m_head = entityTempData.GetheroTempData((int)selectHeroId).strCharactHead
                            .Replace("\"", "").Split(';');
                        string atlasName2 = "drawing_half_sunwukong";
                        if (m_head.Length >= 3)
                            atlasName2 = m_head[2];
                        SetSprite(img_Role03, "halfbody_atlas", atlasName2, true);
                        img_Role03.transform.localScale = Vector3.one;
                    }

                    if (m_Type == GameModel.EnRankType.guild_level || m_Type == GameModel.EnRankType.guild_copy_max_record)
                    {
                        SetSprite(img_Role03, "ugui_guild_atlas", "icon_gonghui_01_57", true);
                        img_Role03.transform.localScale = new Vector3(1.2f, 1.2f, 1.2f);
                    }
                    break;
            }

        }

        private void SetPlayerInfo(RankItem2 item)
        {
            // Fills the player's own row; the head icon and name come from the local player model,
            // and only the rank and score come from item.
            if (item == null)
            {
                return;
            }

            // The unranked sprite is loaded, then hidden; only the rank-0 branch shows it again.
            SetLanguageSprite(img_txt_weishangbang, "nobattle", "text_unranked");

            // Every rank display is hidden first, so a branch needs to show only its own parts.
            Visible(img_txt_weishangbang, false);
            Visible(img_paiming_numdi, false);
            Visible(img_paiming_num0_9, false);
            Visible(m_rank, false);
            // The head icon is looked up in roleData by the player's HEADICON attribute; its type
            // picks the atlas.
            int tableId = GameModel.ModelLayer.Instance.playerModel.GetPlayerAttrInt(GameData.PlayerAttrID.HEADICON);
            Tableload.StrucCTblItem itemData = GameData.DataLayer.Instance.roleData.GetItem(tableId);
            string atlasName = UEItemIcon.GetAtlasNameByType(itemData.m_nType);
            SetSprite(img_wj_longma_size50, atlasName, itemData.m_strIcon);
            var playerHeadInfo = GameModel.ModelLayer.Instance.playerModel.m_MasterModel.GetMasterShowInfo();
            playerHead.InitView(playerHeadInfo,this);

            // Rank 0 means unranked; ranks 1 to 3 show a medal icon; any other rank shows the
            // number, e.g. rank 17 sets the text "17".
            if (item.rank == 0)
            {
                Visible(img_txt_weishangbang, true);

                Visible(img_icon_paiming01, false);
                Visible(img_icon_paiming02, false);
                Visible(img_icon_paiming03, false);
            }
            else if (item.rank == 1)
            {
                Visible(img_icon_paiming01, true);
                Visible(img_icon_paiming02, false);
                Visible(img_icon_paiming03, false);
            }
            else if (item.rank == 2)
            {
                Visible(img_icon_paiming01, false);
                Visible(img_icon_paiming02, true);
                Visible(img_icon_paiming03, false);
            }
            else if (item.rank == 3)
            {
                Visible(img_icon_paiming01, false);
                Visible(img_icon_paiming02, false);
                Visible(img_icon_paiming03, true);
            }
            else
            {
                Visible(img_icon_paiming01, false);
                Visible(img_icon_paiming02, false);
                Visible(img_icon_paiming03, false);
                //显示数字
                Visible(img_paiming_numdi, true);
                // The digit image stays hidden in every branch; the number is shown only through
                // m_rank.
                Visible(img_paiming_num0_9, false);
                Visible(m_rank, true);
                m_rank.text = item.rank.ToString();

            }

            //玩家名
            txt_wodename_h34.text = GameModel.ModelLayer.Instance.playerModel.GetPlayerAttrString(GameData.PlayerAttrID.NAME);
            // Guild types fall to default, so the fuben, level and score texts keep their previous
            // values.
            switch (m_Type)
            {
                case GameModel.EnRankType.CombatPower:
                    //等级
                    Visible(txt_fuben_h34, false);
                    Visible(txt_level_h34, false);
                    Visible(img_bossLevel, false);
                    txt_score_h34.text = $"{item.score}";
                    break;
                case GameModel.EnRankType.West:
                    Visible(txt_fuben_h34, true);
                    Visible(txt_level_h34, true);
                    Visible(img_bossLevel, false);
                    // West shows the copy name, its level requirement and the pass time; copy_id 0
                    // gets placeholder texts and returns early.
                    if (item.extra != null && item.extra.level_team != null)
                    {
                        if (item.extra.level_team.copy_id == 0)
                        {
                            txt_fuben_h34.text = GameData.DataLayer.Instance.languageData.GetLanguageText("key_ranking_copyNameEmpty");
                            txt_level_h34.text = GameData.DataLayer.Instance.languageData.GetLanguageText("key_ranking_levelEmpty");
                            txt_score_h34.text = GameData.DataLayer.Instance.languageData.GetLanguageText("key_ranking_passTimeEmpty");
                            return;
                        }
                        Tableload.StrucCTblCopy copy = tablemgr.Instance.g_oTblCopy.Get(item.extra.level_team.copy_id);
                        // If the copy is missing from the table the method returns and the texts
                        // keep their previous values.
                        if (copy == null)
                        {
                            return;
                        }
                        txt_fuben_h34.text = GameData.DataLayer.Instance.languageData.GetLanguageText(copy.m_strLanguageTitle);
                        // The copy's m_nLevelReq is put into a localized format string.
                        txt_level_h34.text = String.Format(GameData.DataLayer.Instance.languageData
                            .GetLanguageText("key_PromptData_PromptData_SystemInfoDescription_PromptDesc_recruit_vip_Desc"), copy.m_nLevelReq);
                        // pass_time is turned into readable text by TimeUtil.
                        txt_score_h34.text = GameData.TimeUtil.formatLongToChineseTimeMin(item.extra.level_team.pass_time).ToString();
                    }
                    else
                    {
                        txt_fuben_h34.text = GameData.DataLayer.Instance.languageData.GetLanguageText("key_ranking_copyNameEmpty");
                        txt_level_h34.text = GameData.DataLayer.Instance.languageData.GetLanguageText("key_ranking_levelEmpty");
                        txt_score_h34.text = GameData.DataLayer.Instance.languageData.GetLanguageText("key_ranking_passTimeEmpty");
                    }
                    break;
                case GameModel.EnRankType.Dan:
                    //等级
                    Visible(txt_fuben_h34, false);
                    Visible(txt_level_h34, false);
                    Visible(img_bossLevel, false);
                    txt_score_h34.text = $"{item.score}";
                    // Dan uses the score as the section table key; the text stays the raw score
                    // unless the section exists and extra.pk is present.
                    if (tablemgr.Instance.g_oTblSection.m_hTblSection.ContainsKey((int)item.score))
                    {
                        Tableload.StrucCTblSection sectionTable = tablemgr.Instance.g_oTblSection.m_hTblSection[(int)item.score];
                        string starFormatStr = GameData.DataLayer.Instance.languageData
                            .GetLanguageText("key_PromptData_PromptData_SystemInfoDescription_PromptDesc_Star_Desc");
                        if (item.extra == null || item.extra.pk == null)
                        { 
                            break;
                        }
                        // With star 3, the star format string gets 3, and the result is appended
                        // after the section's localized description.
                        string starLanguageText = string.Format(starFormatStr, item.extra.pk.star);
                        
                        string sectionLanguageText = GameData.DataLayer.Instance.languageData
                            .GetLanguageText(sectionTable.m_strDescSection);
                        
                        txt_score_h34.text = string.Format("{0}{1}", sectionLanguageText, starLanguageText);
                    }
                    break;
                case GameModel.EnRankType.WorldBoss:
                    //等级
                    Visible(txt_fuben_h34, false);
                    Visible(txt_level_h34, false);
                    Visible(img_bossLevel, true);
                    // WorldBoss treats the score as a week number, with 0 raised to 1; week 2
                    // gives sprite "biaoqian_02" and the key string "key_BossWar_10".
                    long weekNum = item.score;
                    if (weekNum == 0) weekNum = 1;
                    SetSprite(img_bossLevel, "ugui_bosswar_atlas", $"biaoqian_0{weekNum}");

                    string bossLevelName = $"key_BossWar_{(8 + weekNum)}";

                    var nameLang = txt_LevelName.GetComponent<UGUITMPHDLabel>();
                    // The key string itself is assigned to the label component's text.
                    nameLang.text = bossLevelName; 
                    
                    //工会名称
                    txt_score_h34.text = $"{item.score1}";
                    break;
                case GameModel.EnRankType.SportPK:
                    //等级
                    Visible(txt_fuben_h34, false);
                    Visible(txt_level_h34, false);
                    Visible(img_bossLevel, false);
                    txt_score_h34.text = $"{item.score}";
                    break;
                default:
                    break;
            }
        }

        private void ScrollCellIndex(GameObject go, int idx)
        {
            UGUI_RankingItem item = null;
            // Renames the pooled cell to its current index each time it is bound.
            go.name = idx.ToString();
            if (!dic.TryGetValue(go, out item))
            {
                item = new UGUI_RankingItem(go, this);
                dic.Add(go, item);
            }
            // Indices past the list are left unbound, so such a cell keeps whatever row it showed
            // before.
            if (idx < rankItem.Count)
            {
                item.SetView(rankItem[idx], this);
            }
        }

        //显示滚动菜单
        private void ShowDropDown_West()
        {
            // Builds the two West options, normal and hard; the popup template height is 75 per
            // option, 150 here.
            if (drop_Dropdown == null)
            {
                return;
            }
            //清除数据
            drop_Dropdown.dropdown.ClearOptions();
            //创建数据
            List<string> dropDownList = new List<string>();
            dropDownList.Add(GameData.DataLayer.Instance.languageData.GetLanguageText("key_rank_normal"));
            dropDownList.Add(GameData.DataLayer.Instance.languageData.GetLanguageText("key_rank_hard"));
            //设置数据
            drop_Dropdown.dropdown.AddOptions(dropDownList);
            // The template width is copied from the dropdown itself so the popup matches it.
            drop_Dropdown.dropdown.template.GetComponent<RectTransform>().SetUISize(new Vector2(drop_Dropdown.dropdown.GetComponent<RectTransform>().GetUISize().x, 75 * dropDownList.Count));
            //设置默认选中
            if (selecteIndex >= dropDownList.Count)
            {
                // Clamped so an index carried over from WorldBoss (up to 2) cannot go past the two
                // West options.
                selecteIndex = 0;
            }
            // Only the caption text is set; the dropdown's own selected value is not changed here.
            drop_Dropdown.dropdown.captionText.text = dropDownList[selecteIndex];
        }

        /// <summary>
        /// Builds three MM.DD options from server time: today, yesterday and two days ago; on Jan 2
        /// they read "01.02", "01.01" and "12.31".
        /// </summary>
        private void ShowDropDown_WorldBoss()
        {
            if (drop_Dropdown == null)
            {
                return;
            }
            //清除数据
            drop_Dropdown.dropdown.ClearOptions();
            //创建数据
            List<string> dropDownList = new List<string>();
            //日期格式 月/日
            DateTime nowTime = GameData.TimeUtil.ServerNow;
            // The option order matches the index sent as the third request argument.
            dropDownList.Add($"{nowTime.Month.ToString("D2")}.{nowTime.Day.ToString("D2")}");
            DateTime yesterday = nowTime.AddDays(-1);
            dropDownList.Add($"{yesterday.Month.ToString("D2")}.{yesterday.Day.ToString("D2")}");
            DateTime theDayBeforeYesterday = nowTime.AddDays(-2);
            dropDownList.Add($"{theDayBeforeYesterday.Month.ToString("D2")}.{theDayBeforeYesterday.Day.ToString("D2")}");

            //设置数据
            drop_Dropdown.dropdown.AddOptions(dropDownList);
            // Three options give a template height of 225.
            drop_Dropdown.dropdown.template.GetComponent<RectTransform>().SetUISize(new Vector2(drop_Dropdown.dropdown.GetComponent<RectTransform>().GetUISize().x, 75 * dropDownList.Count));
            //设置默认选中
            if (selecteIndex >= dropDownList.Count)
            {
                // Clamped so the caption index always points at an existing option.
                selecteIndex = 0;
            }
            drop_Dropdown.dropdown.captionText.text = dropDownList[selecteIndex];
        }

    }
}
