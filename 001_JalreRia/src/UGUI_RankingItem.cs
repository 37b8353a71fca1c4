/*
 * Fills one leaderboard row from a RankItem2 entry. The constructor creates the widgets once and
 * binds a shared player-head widget to the row's head container; SetView then fills the row.
 * SetView reads profile attributes for the entry's id from newRankModel and shows medal art for
 * ranks 1 to 3 or a number label for any other rank. It then formats the score column for the
 * parent's current rank type. The two guild rank types hide the player head, show a guild icon and
 * nickname, and make the click handler do nothing; other rows pass the id stored by the last
 * SetView call to the player-info request.
 */
using UnityEngine;
using System;
using UEGUI;
using GameModel;
using ProtoBuf;
using protocol;
using GameData;
using Tableload;
using UnityEngine.UI;

namespace JalreRia
{
    public class UGUI_RankingItem : UE_uguiRankitem
    {
        /// <summary>
        /// Bound to cont_player_yuan_xinxi in the constructor; SetView sends it the title, model,
        /// frame and icon values gathered for the entry.
        /// </summary>
        private UGUI_Common_playerHead playerHead = new UGUI_Common_playerHead();  //玩家头像
        /// <summary>
        /// The owning overview panel. It is asked for the current rank type on every SetView and
        /// click, receives the top-three entries and loads sprites for the row.
        /// </summary>
        private UGUI_RankingOverview m_parent;

        private UnityEngine.UI.Text m_rank;

        /// <summary>
        /// The entry from the last SetView call; the click handler reads its id.
        /// </summary>
        private RankItem2 curItem;

        private UEImage _img_jiaose;

        public UGUI_RankingItem(GameObject go, UGUI_RankingOverview parent)
        {
            // Runs before the lookups below; playerHead then binds to cont_player_yuan_xinxi, a
            // field declared in the base class.
            this.Create(go);
            this.m_parent = parent;

            // Number text used only for ranks other than 1 to 3.
            m_rank = go.FindChild<UnityEngine.UI.Text>("list/artText");

            _img_jiaose = go.FindChild<UEImage>("list/jiaose_chaoxiao/jiaose");

            playerHead.Create(cont_player_yuan_xinxi.gameObject);
        }

        public void SetView(RankItem2 item, UGUIBase view)
        {
            // A null entry returns at once, so the row keeps its previous contents and curItem
            // stays unchanged.
            if (item == null)
                return;

            curItem = item;

            // Each of the four profile lookups sets its field only when the attribute exists; a
            // missing attribute leaves the field at its default.
            MasterShowInfo master = new MasterShowInfo();

            ProfileItem it = ModelLayer.Instance.newRankModel.GetProfile(item.id, PlayerAttrID.PLAYERATTR_TITLE_ID);
            if (it != null)
            {
                master.title_id = (int)it.int_value;
            }

            it = ModelLayer.Instance.newRankModel.GetProfile(item.id, PlayerAttrID.PLAYERATTR_MODELID);
            if (it != null)
            {
                master.image = (int)it.int_value;
            }

            it = ModelLayer.Instance.newRankModel.GetProfile(item.id, PlayerAttrID.PLAYERATTR_HEADFRAMEID);
            if (it != null)
            {
                master.head_frame = (int)it.int_value;
            }

            it = ModelLayer.Instance.newRankModel.GetProfile(item.id, PlayerAttrID.PLAYERATTR_HEADICON);
            if (it != null)
            {
                master.head_icon = (int)it.int_value;
            }
            playerHead.InitView(master, view);

            // Shown again on every call because the guild rank types hide it, so a row last drawn
            // for a guild type gets its head back.
            Extension.Visible(cont_player_yuan_xinxi, true);

            // The number widgets start hidden, and only the final else branch shows them again.
            Extension.Visible(img_paiming_numdi, false);
            Extension.Visible(m_rank, false);

            // Ranks 1 to 3 each show only their own medal background and icon and pass the entry
            // to the parent through SetThreeInfo; rank 2, for example, shows only the 02 pair.
            if (item.rank == 1)
            {
                Extension.Visible(img_common_paiming01di, true);
                Extension.Visible(img_common_paiming02di, false);
                Extension.Visible(img_common_paiming03di, false);

                Extension.Visible(img_icon_paiming01, true);
                Extension.Visible(img_icon_paiming02, false);
                Extension.Visible(img_icon_paiming03, false);

                m_parent.SetThreeInfo(item);
            }
            else if (item.rank == 2)
            {
                Extension.Visible(img_common_paiming01di, false);
                Extension.Visible(img_common_paiming02di, true);
                Extension.Visible(img_common_paiming03di, false);

                Extension.Visible(img_icon_paiming01, false);
                Extension.Visible(img_icon_paiming02, true);
                Extension.Visible(img_icon_paiming03, false);
                m_parent.SetThreeInfo(item);

            }
            else if (item.rank == 3)
            {
                Extension.Visible(img_common_paiming01di, false);
                Extension.Visible(img_common_paiming02di, false);
                Extension.Visible(img_common_paiming03di, true);

                Extension.Visible(img_icon_paiming01, false);
                Extension.Visible(img_icon_paiming02, false);
                Extension.Visible(img_icon_paiming03, true);
                m_parent.SetThreeInfo(item);

            }
            else
            {
                Extension.Visible(img_common_paiming01di, false);
                Extension.Visible(img_common_paiming02di, false);
                Extension.Visible(img_common_paiming03di, false);

                Extension.Visible(img_icon_paiming01, false);
                Extension.Visible(img_icon_paiming02, false);
                Extension.Visible(img_icon_paiming03, false);
                Extension.Visible(img_paiming_numdi, true);
                Extension.Visible(m_rank, true);
                m_rank.text = item.rank.ToString();
                // Any other rank, including 0, is written as text; rank 15 shows "15". The
                // image-based digit widget stays hidden.
                Extension.Visible(img_paiming_num0_9, false);
            }
            EnRankType curType = m_parent.GetCurrentRankType();

            // Each case sets the copy label, level label and boss badge, then writes the score
            // column. A type not listed here leaves those widgets as the previous call set them.
            switch (curType)
            {
                case EnRankType.RANKTYPE_LEVEL_TRACKS:

                    Extension.Visible(txt_fuben_h34, false);
                    Extension.Visible(txt_level_h34, false);
                    Extension.Visible(img_bossLevel, false);

                    txt_score_h34.text = item.score.ToString();
                    break;

                case EnRankType.Rank_TeamCopy:

                    Extension.Visible(txt_fuben_h34, true);
                    Extension.Visible(txt_level_h34, true);
                    Extension.Visible(img_bossLevel, false);
                   
                    // Without team-copy data, the three text columns keep their earlier text.
                    if (item.extra != null && item.extra.level_team != null)
                    {

                        var config = tablemgr.Instance.g_oTblCopy.Get(item.extra.level_team.copy_id);
                        if (config == null)
                        {
                            // This early return also skips the name and icon updates below, so an
                            // unknown copy id leaves those from the earlier content.
                            return;
                        }
                        txt_fuben_h34.text = GameData.DataLayer.Instance.languageData.GetLanguageText(config.m_strLanguageTitle);
                        // Fills the localized template with the copy's level requirement.
                        txt_level_h34.text = string.Format(GameData.DataLayer.Instance.languageData.GetLanguageText("key_PromptData_PromptData_SystemInfoDescription_PromptDesc_recruit_vip_Desc"), config.m_nLevelReq);
                        txt_score_h34.text = TimeUtil.formatLongToChineseTimeMin(item.extra.level_team.pass_time).ToString();
                    }
                    

                    break;

                case EnRankType.Rank_Section:


                    Extension.Visible(txt_fuben_h34, false);
                    Extension.Visible(txt_level_h34, false);
                    Extension.Visible(img_bossLevel, false);

                    // For this type the score holds a section table key. The score text is set
                    // only when that key exists and the entry has pk data.
                    if (tablemgr.Instance.g_oTblSection.m_hTblSection.ContainsKey((int)item.score))
                    {
                        var config = tablemgr.Instance.g_oTblSection.m_hTblSection[(int)item.score];

                        string star = GameData.DataLayer.Instance.languageData.GetLanguageText("key_PromptData_PromptData_SystemInfoDescription_PromptDesc_Star_Desc");

                        if (item.extra != null && item.extra.pk!=null)
                        {
                            string starStr = string.Format(star,item.extra.pk.star);
                            string starstr = GameData.DataLayer.Instance.languageData.GetLanguageText(config.m_strDescSection);

                            // Produces the section description followed by the star text formatted
                            // with the pk star count.
                            txt_score_h34.text = string.Format( "{0}{1}",starstr,starStr);
                        }
                    }

                    break;

                case EnRankType.Rank_BossEmerald:
                    {
                        Extension.Visible(txt_fuben_h34, false);
                        Extension.Visible(txt_level_h34, false);
                        Extension.Visible(img_bossLevel, true);
                        // The score holds a boss type, and 0 is mapped to 1. Score 3 gives sprite
                        // "biaoqian_03" and label "key_BossWar_11"; score1 fills the score column.
                        int bossType = (int)item.score;
                        if (bossType == 0)
                        {
                            bossType = 1;
                        }
                        m_parent.SetSprite(img_bossLevel, "ugui_bosswar_atlas", string.Format("biaoqian_0{0}", bossType));
                        string name = string.Format("key_BossWar_{0}", bossType + 8);
                        // The label receives the key string itself, not a lookup through
                        // languageData.
                        this.txt_LevelName.GetComponent<UGUITMPHDLabel>().text = name;
                        txt_score_h34.text = string.Format("{0}", item.score1);
                        break;
                    }

                case EnRankType.Rank_Army:

                    Extension.Visible(txt_fuben_h34, false);
                    Extension.Visible(txt_level_h34, false);
                    Extension.Visible(img_bossLevel, false);

                    txt_score_h34.text = item.score.ToString();
                    break;
                case EnRankType.Rank_GuildOfficialExtend:
                    {
                        Extension.Visible(txt_fuben_h34, false);
                        Extension.Visible(txt_level_h34, false);
                        // Guild rows hide the player head and use a fixed guild icon on the
                        // button.
                        Extension.Visible(cont_player_yuan_xinxi, false);
                        Extension.Visible(img_bossLevel, false);

                        txt_score_h34.text = item.score.ToString();
                        m_parent.SetSprite(btn_wj_longma_size50.GetComponent<Image>(), "ugui_guild_atlas", "icon_gonghui_01_57");
                        break;
                    }
                    
                case EnRankType.Rank_GuildTeamCopyExtend:
                    {

                        Extension.Visible(cont_player_yuan_xinxi, false);
                        Extension.Visible(txt_fuben_h34, true);
                        Extension.Visible(txt_level_h34, true);
                        Extension.Visible(img_bossLevel, false);

                        if (item.extra != null && item.extra.guild != null)
                        {
                            txt_fuben_h34.text = item.extra.guild.level.ToString();
                            txt_level_h34.text = item.extra.guild.fight_score.ToString();

                            int groupId = GameData.DataLayer.Instance.pvmData.GetGuildGroupIdByCopyId(item.extra.guild.team_copy_id);

                            var tblGroupData = GameData.DataLayer.Instance.pvmData.GetGuildTblGroupData(groupId);

                            int groupIndex = GameData.DataLayer.Instance.pvmData.GetGuildGroupIndex(groupId);

                            // The score column shows the group position and the copy's position
                            // within the group, both made 1-based. If the copy is third in copyIds
                            // and groupIndex is 0, the template gets 1 and 3; a copy missing from
                            // copyIds gives -1 and shows as 0.
                            int index = Array.IndexOf<int>(tblGroupData.copyIds, item.extra.guild.team_copy_id);

                            txt_score_h34.text = string.Format(GameData.DataLayer.Instance.languageData.GetLanguageText("key_guildTeamCopy_Rank"), groupIndex + 1, index + 1);
                        }
                        m_parent.SetSprite(btn_wj_longma_size50.GetComponent<Image>(), "ugui_guild_atlas", "icon_gonghui_01_57");
                        break;
                    }
            }

            // The name stays empty when the profile has no server-name attribute.
            string name_str = "";
            var tit = ModelLayer.Instance.newRankModel.GetProfile(item.id, PlayerAttrID.PLAYERATTR_SVR_NAME);
            if (tit != null)
            {
                name_str = tit.str_value;
            }
   
            txt_name_h34.text = name_str;

            // When the model attribute is missing, template id 2 is used for the buddy lookup.
            long jhId = 2;
            var jh = ModelLayer.Instance.newRankModel.GetProfile(item.id, PlayerAttrID.PLAYERATTR_MODELID);
            if (jh != null)
            {
                jhId = jh.int_value;
            }


            // Rows that are not guild rows set the button icon from the item table entry for the
            // buddy template's card, with the atlas chosen by item type.
            if (m_parent.GetCurrentRankType() != EnRankType.Rank_GuildOfficialExtend && m_parent.GetCurrentRankType() != EnRankType.Rank_GuildTeamCopyExtend)
            {
                var tblItem = DataLayer.Instance.entityTempData.GetBuddyJhByTplID((int)jhId);
                if (tblItem != null)
                {
                    StrucCTblItem item1 = DataLayer.Instance.roleData.GetItem(tblItem.nCardId);
                    string atlasName = UEItemIcon.GetAtlasNameByType(item1.m_nType);

                    m_parent.SetSprite(this.btn_wj_longma_size50.GetComponent<Image>(), atlasName, item1.m_strIcon);
                }
            }

            // Guild rows replace the profile name with the guild's nickname, but only when guild
            // data is present.
            if ((m_parent.GetCurrentRankType() == EnRankType.Rank_GuildOfficialExtend ||  m_parent.GetCurrentRankType() == EnRankType.Rank_GuildTeamCopyExtend) && item.extra != null && item.extra.guild != null)
            {
                txt_name_h34.text = item.extra.guild.nick_name;
            }



        }

        public override void On_ClickBtn_wj_longma_size50(GameObject btnGo)
        {
            // Guild rows ignore the click completely, base handler included.
            if (m_parent.GetCurrentRankType() == EnRankType.Rank_GuildOfficialExtend || m_parent.GetCurrentRankType() == EnRankType.Rank_GuildTeamCopyExtend)
            {
                return;
            }
            base.On_ClickBtn_wj_longma_size50(btnGo);

            // Requests details for the player stored by the last SetView call.
            UGUI_playerInfo_mainCtrl.Instance.RequestPlayerInfoData(curItem.id);


        }
    }//end class
}//end namespace
