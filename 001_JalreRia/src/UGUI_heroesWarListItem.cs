/*
 * Shows one row of a hero war city ranking and starts a challenge against that row's player.
 * SetView stores the row and fills in the name, guild, lineup icons, fight score and rank badge,
 * plus guild bonus texts for the top three; the click handlers later read that stored row. The
 * challenge button first sends a lock-check request with ClickGO as the callback. ClickGO checks
 * the player's lineup and rank, then CompareFight either starts the battle directly or, when the
 * power gap is large, asks through a tips dialog first. Every request goes through the
 * UGUI_heroesWarCityCtrl singleton.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using System.Linq;
namespace JalreRia
{
    public class UGUI_heroesWarListItem : UE_heroswarListitem
    {
        GameObject _obj;
        /// <summary>
        /// The owning city view supplies the city id, the player's own fight score and the sprite
        /// loader used by this row.
        /// </summary>
        private UGUI_heroesWarCityView _view;


        Text _rankText;

        /// <summary>
        /// Three icon slots are taken from the first three children of cont_heroPt in the
        /// constructor; buddy i goes into slot i.
        /// </summary>
        GameObject[] _heroIcons = new GameObject[3];
        /// <summary>
        /// Holds the row last accepted by SetView; the click handlers read it.
        /// </summary>
        protocol.RankItem2 _rankInfo;
        public override void On_ClickBtn_button(UnityEngine.GameObject btnGo)
        {
            // Requests a fight comparison for this city against this row's id.
            UGUI_heroesWarCityCtrl.Instance.ReqC2SHeroesWarCompareFightRequest(_view._cityID, _rankInfo.id);
        }

        private void OnClickIcon(GameData.BuddyJH data)
        {
        }

        public override void On_ClickBtn_cmn_panel_list01(UnityEngine.GameObject btnGo)
        {
        }
        void BeginBattle()
        {
            int copyID, levelID;
            GameData.DataLayer.Instance.pvmData.GetOfflinePkHeroWarCopyID(out copyID, out levelID);
            // Sends the battle request with the copy id looked up from pvm data, the opponent's
            // user id and the rank being challenged.
            UGUI_heroesWarCityCtrl.Instance.ReqC2SHeroesWarBattleRequest(copyID, _rankInfo.profile.user_id, _rankInfo.rank);
        }
        /// <summary>
        /// Cancel in the stronger-player dialog still starts the normal battle.
        /// </summary>
        void OnCancelHandler()
        {
            BeginBattle();
        }
        /// <summary>
        /// Confirm in the stronger-player dialog sends the ignore-battle request for this city and
        /// opponent instead of a battle, using the same copy id lookup.
        /// </summary>
        void OnConfirmHandler()
        {
            int copyID,levelID;
            GameData.DataLayer.Instance.pvmData.GetOfflinePkHeroWarCopyID(out copyID, out levelID);
            UGUI_heroesWarCityCtrl.Instance.ReqC2SHeroesWarIgnoreBattleRequest(_view._cityID, copyID, _rankInfo.profile.user_id);
        }
        /// <summary>
        /// OK in the weaker-player dialog just starts the battle.
        /// </summary>
        void OnHandler()
        {
            BeginBattle();
        }
        void CompareFight(int ownFight, int otherFight)
        {
            // Both the absolute gap and the gap as a percent of the lower score must reach their
            // configured thresholds. For example, 12000 against 8000 gives cha 4000 and
            // 4000*100/8000 = 50 percent, so with thresholds 3000 and 30 the dialog shows. The
            // percent uses integer division.
            int cha = Math.Abs(ownFight - otherFight);
            int m = Math.Min(ownFight, otherFight);
            // A lower score of zero is treated as 1, so the percent step cannot divide by zero.
            if (m == 0)
                m = 1;
            if (cha >= GameData.GameHotMiscManager.Instance().GetHotMiscIntValue(GameData.GameHotMiscType.HeroWar_Pow_Cha)
             && cha * 100 / m >= GameData.GameHotMiscManager.Instance().GetHotMiscIntValue(GameData.GameHotMiscType.HeroWar_Pow_Per))
            {
                string content;
                // When the player is stronger, the dialog offers confirm (ignore battle) or cancel
                // (battle). When the player is weaker, it offers only OK, which battles.
                if (ownFight > otherFight)
                {
                    content = GameData.DataLayer.Instance.languageData.GetLanguageText("key_HerosWar_PowerSupperession_1");
                    Global.Messenger.Broadcast<string,object>(DgMsgID.SwitchUIOther, "UE_Common_tipsDialogCtrl", new object[] { GameModel.TipsDialogType.OKAndCancel, new GameModel.TipsDialogUIData(content, OnConfirmHandler, OnCancelHandler, GameData.PromptData.GetPrompt("TipText"), true)});

                }
                else
                {
                    content = GameData.DataLayer.Instance.languageData.GetLanguageText("key_HerosWar_PowerSupperession_2");
                    Global.Messenger.Broadcast<string, object>(DgMsgID.SwitchUIOther, "UE_Common_tipsDialogCtrl", new object[] { GameModel.TipsDialogType.OKAndCancel, new GameModel.TipsDialogUIData(content, OnHandler, null, GameData.PromptData.GetPrompt("TipText"), false), true });
                }
            }
            else
            {
                BeginBattle();
            }
        }

        /// <summary>
        /// Runs only as the lock-check callback. An empty lineup slot (0 in _Buddy) blocks first. A
        /// missing row, or one without hero war data, blocks next, with the same text. Challenging rank 1 also needs the player
        /// ranked 3 or better in this city.
        /// </summary>
        public void ClickGO()
        {
            if (GameModel.ModelLayer.Instance.heroesWarModel._Buddy.Contains(0))
            {
                string msg = GameData.DataLayer.Instance.languageData.GetLanguageText("key_herowar_matrix");
                Global.Messenger.Broadcast<string, object>(DgMsgID.SwitchUIOther, "UGUI_Prompt_TipsCtrl", msg);
                return;
            }
            if (_rankInfo == null || _rankInfo.extra == null || _rankInfo.extra.heroes_war == null)
            {
                string msg = GameData.DataLayer.Instance.languageData.GetLanguageText("key_herowar_matrix");
                Global.Messenger.Broadcast<string,object>(DgMsgID.SwitchUIOther, "UGUI_Prompt_TipsCtrl", msg);
                return;
            }
            // This is looked up for every challenge but only consulted for rank 1, where a missing
            // entry blocks the challenge.
            protocol.CityHeroInfo info = GameModel.ModelLayer.Instance.heroesWarModel.GetCityHeroInfo(_view._cityID);
            if (_rankInfo.rank == 1)
            {
                if (info == null || info.rank > 3)
                {
                    // This prompt passes the numeric id 6105 as its payload rather than looked-up
                    // text.
                    Global.Messenger.Broadcast<string,object>(DgMsgID.SwitchUIOther, "UGUI_Prompt_TipsCtrl", 6105);
                    return;
                }
            }
            // Compares the view's own fight score with the opponent's, which is cast from the
            // protocol value to int.
            CompareFight(_view._fightScores,(int) _rankInfo.extra.heroes_war.fight_score);
        }
        public override void On_ClickBtn_BTN_tiaozhan(UnityEngine.GameObject btnGo)
        {
            // Checking and battle start are deferred to ClickGO, which is passed as the lock-check
            // callback.
            UGUI_heroesWarCityCtrl.Instance.ReqC2SHeroesWarCheckLockRequest(ClickGO);
        }

        public UGUI_heroesWarListItem(GameObject obj, UGUI_heroesWarCityView view)
        {            
            // Create(obj) comes first; the lookups below then read cont_heroPt and children of
            // obj.
            Create(obj);
            _rankText = obj.FindChild<Text>("paimingxinxi/paiming_big_num4");
            for (int i = 0; i < _heroIcons.Length; i++)
            {                
                // Takes child i of cont_heroPt, so cont_heroPt needs at least three children.
                _heroIcons[i] = cont_heroPt.transform.GetChild(i).gameObject;
            }
            _obj = obj;
            _view = view;
        }

        public void SetView(protocol.RankItem2 rankInfo)
        {
            // A row without a profile is ignored entirely, which leaves the previous row's widgets
            // and _rankInfo in place.
            if (rankInfo == null || rankInfo.profile == null)
            {
                return;
            }
            _rankInfo = rankInfo;
            // The player's own row hides the challenge button and swaps the frame images.
            if (rankInfo.id == GameModel.ModelLayer.Instance.playerModel.GetPlayerAttrInt64(GameData.PlayerAttrID.entry_user_id))
            {
                btn_BTN_tiaozhan.Visible(false);
                img_paimingkuang01.Visible(true);
                img_paimingkuang02.Visible(false);
            }
            else
            {
                btn_BTN_tiaozhan.Visible(true);
                img_paimingkuang01.Visible(false);
                img_paimingkuang02.Visible(true);
            }
            // The guild icon and name show only when the guild id entry exists and is nonzero.
            if (GameModel.ModelLayer.Instance.heroesWarModel.GetStrValue(GameData.PlayerAttrID.dynamic_guild_id, rankInfo.profile) == null ||
                GameModel.ModelLayer.Instance.heroesWarModel.GetStrValue(GameData.PlayerAttrID.dynamic_guild_id, rankInfo.profile).int_value == 0)
            {
                img_icon_gonghui_szie30.Visible(false);
                txt_gonghuiname_h34_t5.Visible(false);
            }
            else
            {
                img_icon_gonghui_szie30.Visible(true);
                txt_gonghuiname_h34_t5.Visible(true);
            }
            // Missing name or guild name entries become empty strings.
            txt_name_h34_t5.text = (GameModel.ModelLayer.Instance.heroesWarModel.GetStrValue(GameData.PlayerAttrID.dynamic_name, rankInfo.profile) == null) ? "" : GameModel.ModelLayer.Instance.heroesWarModel.GetStrValue(GameData.PlayerAttrID.dynamic_name, rankInfo.profile).str_value;
            txt_gonghuiname_h34_t5.text = (GameModel.ModelLayer.Instance.heroesWarModel.GetStrValue(GameData.PlayerAttrID.dynamic_guild_name, rankInfo.profile) == null) ? "" : GameModel.ModelLayer.Instance.heroesWarModel.GetStrValue(GameData.PlayerAttrID.dynamic_guild_name, rankInfo.profile).str_value;
            // Without hero war data the method stops here, so the lineup, fight score, rank badge
            // and bonus texts keep whatever the reused row showed before.
            if (rankInfo.extra == null || rankInfo.extra.heroes_war == null || rankInfo.extra.heroes_war.buddy_list == null)
            {
                return;
            }

            // Each buddy fills the icon slot of the same index through a fresh UEHeroIcon wrapper,
            // showing its template and star.
            for (int i = 0; i < rankInfo.extra.heroes_war.buddy_list.Count; i++)
            {
                var item = new UEHeroIcon(_heroIcons[i]);
                item.Show(rankInfo.extra.heroes_war.buddy_list[i].template_id); 
                item.ShowStar(rankInfo.extra.heroes_war.buddy_list[i].star);
            }
            txt_zhanlizhi_h38_t5.text = rankInfo.extra.heroes_war.fight_score.ToString();
            // Resets the rank and bonus widgets so that the rank-dependent branches below can turn
            // the right ones back on.
            _rankText.Visible(false);
            img_paiming_num.Visible(true);
            img_buff1.Visible(false);
            img_buff2.Visible(false);
            cont_zhuli.Visible(false);
            // The top three rows show two guild bonus texts, one for the row owner's guild and one
            // for the player's own guild; a missing guild id counts as guild 0.
            if (rankInfo.rank <= 3)
            {
                cont_zhuli.Visible(true);
                long gId = 0;
                if (GameModel.ModelLayer.Instance.heroesWarModel.GetStrValue(GameData.PlayerAttrID.dynamic_guild_id, rankInfo.profile) != null)
                {
                    gId = GameModel.ModelLayer.Instance.heroesWarModel.GetStrValue(GameData.PlayerAttrID.dynamic_guild_id, rankInfo.profile).int_value;
                }
                int count = GameModel.ModelLayer.Instance.heroesWarModel.GuildCount(gId);
                int width = GameData.DataLayer.Instance.heroesWarData.GetCountAddtion(count);
                // The same formatted bonus goes into both the t4 score label and txt_buff1.
                txt_zhanlizhi_h38_t4.text = string.Format(GameData.DataLayer.Instance.languageData.GetLanguageText("key_HerosWar_AttackTag_1"), width);
                txt_buff1.text = string.Format(GameData.DataLayer.Instance.languageData.GetLanguageText("key_HerosWar_AttackTag_1"), width);
                // The player's own guild id comes from the guild model when the player has a
                // guild, and is 0 otherwise.
                if (GameModel.GuildMyModelData.bHasGuild)
                {
                    gId = GameModel.ModelLayer.Instance.guildMyModel._DetailInfo.nGuildId;
                }
                else
                {
                    gId = 0L;
                }
                int myGc = GameData.DataLayer.Instance.heroesWarData.GetCountAddtion(GameModel.ModelLayer.Instance.heroesWarModel.GuildCount(gId));
                txt_buff2.text = string.Format(GameData.DataLayer.Instance.languageData.GetLanguageText("key_HerosWar_AttackTag_2"), myGc);
            }
            // Ranks 1 to 3 use a localized badge sprite at its native size; other ranks hide the
            // badge and show the number as text.
            if (rankInfo.rank == 1)
            {
                _view.SetLanguageSprite(img_paiming_num, "nobattle", "dongtian_paiming01");
                img_paiming_num.GetComponent<Image>().SetNativeSize();
            }
            else if (rankInfo.rank == 2)
            {
                _view.SetLanguageSprite(img_paiming_num, "nobattle", "dongtian_paiming02");
                img_paiming_num.GetComponent<Image>().SetNativeSize();
            }
            else if (rankInfo.rank == 3)
            {
                _view.SetLanguageSprite(img_paiming_num, "nobattle", "dongtian_paiming03");
                img_paiming_num.GetComponent<Image>().SetNativeSize();
            }
            else
            {
                img_paiming_num.Visible(false);
                _rankText.Visible(true);
                _rankText.text = rankInfo.rank.ToString();
            }
        }
    }
}
