/*
 * Shows one city of the heroes war: its name, the two neighbouring cities reached by the arrow
 * buttons, the player's team and rank there, remaining battle times, a scrolled ranking list and a
 * lineup cooldown. Show takes the city ID and fills each part from the static tables in DataLayer
 * and the live state in heroesWarModel. It also writes the model's _City and _Buddy fields, and
 * ShowTeamInfo later redraws the team from _Buddy. CalculateLeftTime starts the cooldown by
 * setting _isCountDown and _leftTime, and Update counts it down once per second until the deploy
 * button is enabled again. The buttons broadcast messages that open other controllers, or call
 * request methods on the city and map controllers.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using System;

namespace JalreRia
{
    public class UGUI_heroesWarCityView : UE_ugui_herosWarCity
    {
        /// <summary>
        /// Rank number label found by path in Create; it is only shown for ranks above 3.
        /// </summary>
        private Text _rankText;
        /// <summary>
        /// Row wrappers keyed by the cell GameObject's instance ID, so a recycled cell reuses its
        /// wrapper instead of getting a new one.
        /// </summary>
        private Dictionary<int, UGUI_heroesWarListItem> _uguiList = new Dictionary<int, UGUI_heroesWarListItem>();
        /// <summary>
        /// Rows for the ranking scroll view; Show replaces this list with the model's RankList,
        /// which may be null.
        /// </summary>
        private List<protocol.RankItem2> _rankList = new List<protocol.RankItem2>();
        /// <summary>
        /// Neighbour city IDs from GetCurrentCityNear: index 0 feeds the left arrow and index 1 the
        /// right arrow, and the array is only set once Show reaches ShowLeftRightCityName.
        /// </summary>
        private int[] _cities;
        /// <summary>
        /// True while the lineup cooldown runs; it decides whether the deploy button offers a paid
        /// skip or opens deployment.
        /// </summary>
        private bool _isCountDown = false;
        /// <summary>
        /// Whole seconds of cooldown left, decremented by Update.
        /// </summary>
        private long _leftTime = 0;
        /// <summary>
        /// Frame time gathered since the last one-second tick.
        /// </summary>
        private float _delTimes = 0.0f;
        /// <summary>
        /// City on screen, set from the argument to Show and passed to every request and popup.
        /// </summary>
        public int _cityID;
        /// <summary>
        /// Fight score of the player's team in this city, set by ShowBottomTeamInfo and
        /// ShowTeamInfo.
        /// </summary>
        public int _fightScores;

        /// <summary>
        /// Cell callback registered in Create; the scroll view passes a cell object and the row
        /// index to draw, and indices at or beyond the ranking count are ignored.
        /// </summary>
        private void ScrollCellIndex(GameObject go, int idx)
        {
            if (idx < _rankList.Count)
            {
                protocol.RankItem2 data = _rankList[idx];

                UGUI_heroesWarListItem item;
                // The first time a cell object appears it is wrapped and named after that first
                // index; later reuses keep that name while showing other rows.
                if (!_uguiList.TryGetValue(go.GetInstanceID(), out item))
                {
                    item = new UGUI_heroesWarListItem(go, this);

                    go.name = idx.ToString();

                    _uguiList.Add(go.GetInstanceID(), item);
                }
                // Every call, new cell or reused, redraws the wrapper with the current row.
                item.SetView(data);
            }
        }

        public override void On_ClickBtn_xinxi(GameObject btnGo)
        {
            Global.Messenger.Broadcast<string, object>((int)DgMsgID.DGMSGID_UGUI_ELEMENT_ACTIVECTRL, "UGUI_RegulationCtrl", GameData.RuleType.RULE_HEROESWAR);
        }

        public override void On_ClickBtn_cmn_zhanli_big_size60(GameObject btnGo)
        {
            Global.Messenger.Broadcast<string, object>((int)DgMsgID.DGMSGID_UGUI_ELEMENT_ACTIVECTRL, "UGUI_heroesWarCityInfoCtrl", _cityID);
        }

        /// <summary>
        /// Left arrow: if the player's role level is below the neighbour's state open level, a tip
        /// with the state name and required level is shown; otherwise the neighbour's city ID is
        /// broadcast with DGMSGID_UGUI_ELEMENT_CTRL.
        /// </summary>
        public override void On_ClickBtn_ljiantou(GameObject btnGo)
        {
            Tableload.StrucCTblHerosWarMap left = GameData.DataLayer.Instance.heroesWarData.GetStateInfo(_cities[0]);
            if (left == null)
                return;
            if (GameModel.ModelLayer.Instance.playerModel.GetPlayerAttrInt((int)GameData.PlayerAttrID.PLAYER_ATTR_ROLE_LVL) < left.m_nStateOpenLevel)
            {
                string str = GameData.DataLayer.Instance.languageData.GetLanguageText("key_stateOpen_desc");
                str = string.Format(str, GameData.DataLayer.Instance.languageData.GetLanguageText(left.m_strStateName), left.m_nStateOpenLevel);
                Global.Messenger.Broadcast<string, object>((int)DgMsgID.DGMSGID_UGUI_ELEMENT_ACTIVECTRL, "UGUI_Prompt_TipsCtrl", str);
                return;
            }
            Tableload.StrucCTblHerosWarMap cityInfo = GameData.DataLayer.Instance.heroesWarData.GetCityInfo(_cities[0]);
            Global.Messenger.Broadcast<int>((int)DgMsgID.DGMSGID_UGUI_ELEMENT_CTRL, cityInfo.m_nCityID);
        }

        /// <summary>
        /// Same checks as the left arrow, for the right-hand neighbour in _cities[1].
        /// </summary>
        public override void On_ClickBtn_rjiantou(GameObject btnGo)
        {
            Tableload.StrucCTblHerosWarMap right = GameData.DataLayer.Instance.heroesWarData.GetStateInfo(_cities[1]);
            if (right == null)
                return;
            if (GameModel.ModelLayer.Instance.playerModel.GetPlayerAttrInt((int)GameData.PlayerAttrID.PLAYER_ATTR_ROLE_LVL) < right.m_nStateOpenLevel)
            {
                string str = GameData.DataLayer.Instance.languageData.GetLanguageText("key_stateOpen_desc");
                str = string.Format(str, GameData.DataLayer.Instance.languageData.GetLanguageText(right.m_strStateName), right.m_nStateOpenLevel);
                Global.Messenger.Broadcast<string, object>((int)DgMsgID.DGMSGID_UGUI_ELEMENT_ACTIVECTRL, "UGUI_Prompt_TipsCtrl", str);
                return;
            }
            Tableload.StrucCTblHerosWarMap cityInfo = GameData.DataLayer.Instance.heroesWarData.GetCityInfo(_cities[1]);
            Global.Messenger.Broadcast<int>((int)DgMsgID.DGMSGID_UGUI_ELEMENT_CTRL, cityInfo.m_nCityID);
        }

        /// <summary>
        /// Buying battle times goes through the map controller's OnBuyBattleTimes, which checks the
        /// purchase limit and asks for confirmation.
        /// </summary>
        public override void On_ClickBtn_zengjia(GameObject btnGo)
        {
            UGUI_heroesWarMapCtrl.Instance.OnBuyBattleTimes();
        }

        public override void On_ClickBtn_fudixinxi(GameObject btnGo)
        {
            Global.Messenger.Broadcast<string, object>((int)DgMsgID.DGMSGID_UGUI_ELEMENT_ACTIVECTRL, "UGUI_heroesWarCityInfoCtrl", _cityID);
        }

        public override void On_ClickBtn_jiangli(GameObject btnGo)
        {
            Global.Messenger.Broadcast<string, object>((int)DgMsgID.DGMSGID_UGUI_ELEMENT_ACTIVECTRL, "UGUI_heroesWarCityAwardsCtrl", _cityID);
        }

        public override void On_ClickBtn_zhanbao(GameObject btnGo)
        {
            UGUI_heroesWarCityCtrl.Instance.ReqC2SHeroesWarBattleRecordRequest(_cityID);
        }

        /// <summary>
        /// Confirm callback of the cooldown dialog: if the bag holds fewer of the cost item than
        /// required, a shortage tip and the bag dialog for getting that item open; otherwise the
        /// server is asked to clear this city's cooldown.
        /// </summary>
        private void OnClickCost()
        {
            GameData.ItemData itemData = GameData.RewardData.GetItemData(GameData.DataLayer.Instance.miscData._HeroesWarMatrixCost);
     
            if (GameModel.ModelLayer.Instance.bagModelData.getItemCount(itemData.m_nItemID) < itemData.count)
            {
                string str = GameData.DataLayer.Instance.languageData.GetLanguageText("key_error_203_describe");
                Global.Messenger.Broadcast<string, object>((int)DgMsgID.DGMSGID_UGUI_ELEMENT_ACTIVECTRL, "UGUI_Prompt_TipsCtrl", str);

                protocol.Item item = new protocol.Item();
                item.item_id = itemData.m_nItemID;
                Global.Messenger.Broadcast<string, object>((int)DgMsgID.DGMSGID_UGUI_ELEMENT_ACTIVECTRL, "UGUI_Bag_dialogCtrl", new object[] { item, itemOperationType.itemOperation_Get, -1 });
                return;
            }

            UGUI_heroesWarCityCtrl.Instance.ReqC2SHeroesWarClearCityCdRequest(_cityID);
        }

        /// <summary>
        /// During the cooldown the button offers to pay to skip it, showing the cost count and
        /// calling OnClickCost on confirm; with no cooldown it opens team deployment for this city.
        /// </summary>
        public override void On_ClickBtn_BTN_beizhan(GameObject btnGo)
        {
            if (_isCountDown)
            {
                GameData.ItemData data = GameData.RewardData.GetItemData(GameData.DataLayer.Instance.miscData._HeroesWarMatrixCost);
                // Without cost data for the item no dialog is shown.
                if (data == null)
                    return;

                string strContent = string.Format(GameData.DataLayer.Instance.languageData.GetLanguageText("key_heroesMatrix_cost"), data.count);

                Global.Messenger.Broadcast<string, object>((int)DgMsgID.DGMSGID_UGUI_ELEMENT_ACTIVECTRL, "UE_Common_tipsDialogCtrl", new object[] { GameModel.TipsDialogType.TIPS_DIALOG_COMMON, new GameModel.TipsDialogUIData(strContent, new Callback(OnClickCost), null, GameData.PromptData.GetPrompt("TipText"), false) });
            }
            else
            {
                Global.Messenger.Broadcast<string, object>((int)DgMsgID.DGMSGID_UGUI_ELEMENT_ACTIVECTRL, "UGUI_heroesWarTeamDeploymentCtrl", _cityID);
            }
        }

        public override void On_ClickBtn_back(GameObject btnGo)
        {
            Global.Messenger.Broadcast<string>((int)DgMsgID.DGMSGID_UGUI_EXIT, "UGUI_heroesWarCityCtrl");
        }


        public override bool Create()
        {
            // ScrollCellIndex is registered before base.Create so the scroll view can call it once
            // cells are filled.
            _rankText = cont_bottompaimingxinxi.transform.FindChild<Text>("bottomdongtian_paiming01");
            this.lscv_duishouScrollView.SetItemCall(ScrollCellIndex);
            return base.Create();
        }

        public override void Destroy()
        {
            base.Destroy();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);

            // Without a city ID only the base view is shown and nothing is filled.
            if (arg == null)
                return;

            _cityID = (int)arg;

            Tableload.StrucCTblHerosWarMap cityInfo = GameData.DataLayer.Instance.heroesWarData.GetCityInfo(_cityID);
            // An unknown city leaves the title and every other part as they were.
            if (cityInfo == null)
            {
                return;
            }
            txt_title_s48_t4.text = GameData.DataLayer.Instance.languageData.GetLanguageText(cityInfo.m_strCityName);

            _rankList = GameModel.ModelLayer.Instance.heroesWarModel.RankList;

            ShowLeftRightCityName();

            ShowBottomTeamInfo();

            ShowBattleTimes();

            // CalculateLeftTime already stores _leftTime; this assignment stores the same value
            // again.
            _leftTime = CalculateLeftTime();

            // A null ranking list stops here, so the scroll view, the model's _City, the result
            // popup and the assist text are left unchanged.
            if (_rankList == null)
                return;

            lscv_duishouScrollView.itemCount = _rankList.Count;
            lscv_duishouScrollView.RefillCells();

            GameModel.ModelLayer.Instance.heroesWarModel._City = _cityID;
            // A score result waiting in the model opens the result screen at once, with 1 passed
            // as its first argument.
            if (GameModel.ModelLayer.Instance.heroesWarModel._HeroesWarScoreResult != null)
            {
                Global.Messenger.Broadcast<string, object>((int)DgMsgID.DGMSGID_UGUI_ELEMENT_ACTIVECTRL, "UGUI_heroesWarResultCtrl", new object[] { 1, GameModel.ModelLayer.Instance.heroesWarModel._HeroesWarScoreResult });
            }

            this.ShowAssist();
        }

        /// <summary>
        /// With no guild the guild ID stays 0; the model's count for that ID is turned into a bonus
        /// value by heroesWarData and written into the key_HerosWar_AttackTag_2 text.
        /// </summary>
        private void ShowAssist()
        {
           long guildID = 0;
            if(GameModel.GuildMyModelData.bHasGuild)
            {
                guildID = GameModel.ModelLayer.Instance.guildMyModel._DetailInfo.nGuildId;
            }

            int iCom = GameData.DataLayer.Instance.heroesWarData.GetCountAddtion(GameModel.ModelLayer.Instance.heroesWarModel.GuildCount(guildID));
            txt_zhanlizhi_h38_t4.text = string.Format(GameData.DataLayer.Instance.languageData.GetLanguageText("key_HerosWar_AttackTag_2"), iCom);
        }

        public override void Hide()
        {
            base.Hide();
        }

        /// <summary>
        /// The grey state comes from _isCountDown, so callers must set the flag first; each call in
        /// this class clears it just before.
        /// </summary>
        public void SetFightBtn(string str)
        {
            txt_beizhan_desc.text = str;
            btn_BTN_beizhan.SetGray(_isCountDown);
        }

        public override void Update()
        {
            base.Update();
            if (_isCountDown)
            {
                // Frame times add up until they pass one second; with 0.6 s frames the second
                // frame reaches 1.2, ticks once and resets to 0, dropping the 0.2 excess.
                _delTimes += Time.deltaTime;
                if (_delTimes > 1.0f)
                {
                    _leftTime--;
                    _delTimes = 0;
                    // When the count reaches zero the cooldown ends and the button text returns to
                    // KEY_411; otherwise the label shows the new remaining time.
                    if (_leftTime <= 0)
                    {
                        _isCountDown = false;
                        SetFightBtn(GameData.DataLayer.Instance.languageData.GetLanguageUIText("KEY_411"));
                    }
                    else
                    {
                        string time = GameData.TimeUtil.formatLongToTextTime((int)_leftTime);
                        txt_beizhan_desc.text = string.Format(GameData.DataLayer.Instance.languageData.GetLanguageText("key_HerosWar_LineupCD"), time);
                    }
                }
            }
        }

        private void ShowLeftRightCityName()
        {
            // _cities is refreshed first, so the arrows use the neighbours of the city now shown.
            _cities = GameData.DataLayer.Instance.heroesWarData.GetCurrentCityNear(_cityID);

            Tableload.StrucCTblHerosWarMap lCityInfo = GameData.DataLayer.Instance.heroesWarData.GetCityInfo(_cities[0]);
            // A missing left city stops here, so the right name is not written either.
            if (lCityInfo == null)
            {
                return;
            }
            txt_shengyu_h28_t1.text = GameData.DataLayer.Instance.languageData.GetLanguageText(lCityInfo.m_strCityName);

            Tableload.StrucCTblHerosWarMap rCityInfo = GameData.DataLayer.Instance.heroesWarData.GetCityInfo(_cities[1]);
            if (rCityInfo == null)
            {
                return;
            }
            txt_shengyu_h28_t1_1.text = GameData.DataLayer.Instance.languageData.GetLanguageText(rCityInfo.m_strCityName);
        }

        private void ShowBottomTeamInfo()
        {
            // Every bottom element is hidden first, so nothing from a previously shown city stays
            // visible; without a city hero list on the war info they all stay hidden.
            cont_zhanli.Visible(false);
            cont_bottompaimingxinxi.Visible(false);
            cont_heropt.Visible(false);
            txt_unline.Visible(false);
            _rankText.Visible(false);
            img_paiming_numdi.Visible(false);
            if (GameModel.ModelLayer.Instance.heroesWarModel.WarInfo.city_hero_info == null)
                return;

            protocol.CityHeroInfo cityHero = GameModel.ModelLayer.Instance.heroesWarModel.GetCityHeroInfo(_cityID);
            if (cityHero != null)
            {
                cont_zhanli.Visible(true);
                cont_bottompaimingxinxi.Visible(true);
                _fightScores = cityHero.fight_score;
                txt_zhanlizhi_h38_t4_1.text = cityHero.fight_score.ToString();

                // Rank 0 or below shows the txt_unline label; rank 7 shows the number "7" on its
                // background; ranks 1 to 3 show the icon that GetRank3Icon gives for that rank.
                if (cityHero.rank <= 0)
                {
                    txt_unline.Visible(true);
                    _rankText.Visible(false);
                    img_bottompaiming_bai_num4.Visible(false);
                }
                else if (cityHero.rank > 3)
                {
                    _rankText.text = cityHero.rank.ToString();
                    img_paiming_numdi.Visible(true);
                    txt_unline.Visible(false);
                    img_bottompaiming_bai_num4.Visible(false);
                    _rankText.text = cityHero.rank.ToString();
                    _rankText.Visible(true);
                }
                else
                {
                    SetLanguageSprite(img_bottompaiming_bai_num4, "nobattle", GameData.DataLayer.Instance.heroesWarData.GetRank3Icon(cityHero.rank));
                    img_bottompaiming_bai_num4.GetComponent<Image>().SetNativeSize();
                    img_bottompaiming_bai_num4.Visible(true);
                    txt_unline.Visible(false);
                    _rankText.Visible(false);
                }

                for (int i = 0; i < cityHero.heroes.Count; i++)
                {
                    // One pooled hero icon per hero at 0.9 scale, parented to cont_heropt.
                    UEHeroIcon ldata = UEHeroIcon.GetHeroItemInPool(cont_heropt.transform, new Vector3(0.9f, 0.9f, 0.9f));
                    ldata.Show(cityHero.heroes[i]);
                    ldata.ShowStar(0);
                }
                cont_heropt.Visible(true);

                // _Buddy always has three slots and takes the heroes in order, so this loop needs
                // at most three heroes; a city without a team for the player leaves it as three
                // zeros.
                GameModel.ModelLayer.Instance.heroesWarModel._Buddy = new int[3];
                for (int i = 0; i < cityHero.heroes.Count; i++)
                {
                    GameModel.ModelLayer.Instance.heroesWarModel._Buddy[i] = cityHero.heroes[i];
                }
            }
            else
            {
                GameModel.ModelLayer.Instance.heroesWarModel._Buddy = new int[3];
            }
        }

        /// <summary>
        /// Redraws the team from the model's _Buddy and the given score. Only the visibility of the
        /// rank parts is updated from the city info; the rank text and sprite keep what
        /// ShowBottomTeamInfo last set.
        /// </summary>
        public void ShowTeamInfo(int fight_score)
        {
            if (GameModel.ModelLayer.Instance.heroesWarModel._Buddy == null)
                return;

            cont_heropt.Visible(false);

            for (int i = 0; i < GameModel.ModelLayer.Instance.heroesWarModel._Buddy.Length; i++)
            {
                UEHeroIcon ldata = UEHeroIcon.GetHeroItemInPool(cont_heropt.transform, new Vector3(0.9f, 0.9f, 0.9f));
                ldata.Show(GameModel.ModelLayer.Instance.heroesWarModel._Buddy[i]);
                ldata.ShowStar(0);
            }
            cont_heropt.Visible(true);

            cont_zhanli.Visible(true);
            txt_unline.Visible(false);
            cont_bottompaimingxinxi.Visible(true);
            _fightScores = fight_score;
            txt_zhanlizhi_h38_t4_1.text = fight_score.ToString();
            protocol.CityHeroInfo cityHero = GameModel.ModelLayer.Instance.heroesWarModel.GetCityHeroInfo(_cityID);
            // With no team recorded for this city there is no rank yet, so txt_unline is shown.
            if (cityHero == null)
            {
                _rankText.Visible(false);
                img_bottompaiming_bai_num4.Visible(false);
                txt_unline.Visible(true);
            }
            else
            {
                _rankText.Visible(true);
                txt_unline.Visible(false);

                if (cityHero.rank <= 0)
                {
                    _rankText.Visible(false);
                    img_bottompaiming_bai_num4.Visible(false);
                    txt_unline.Visible(true);
                }
                else if (cityHero.rank <= 3)
                {
                    _rankText.Visible(false);
                    img_bottompaiming_bai_num4.Visible(true);
                }
                else
                {
                    _rankText.Visible(true);
                    img_bottompaiming_bai_num4.Visible(false);
                }
               
            }
        }

        public void ShowBattleTimes()
        {
            if (GameModel.ModelLayer.Instance.heroesWarModel.WarInfo == null)
                return;

            // Shows remaining battles over the limit less purchases: with max_battle_times 10,
            // battle_times 3 and buy_times 2 the label reads "7/8".
            txt_shuzhi_h30_t1.text = string.Format("{0}/{1}", GameModel.ModelLayer.Instance.heroesWarModel.WarInfo.max_battle_times - GameModel.ModelLayer.Instance.heroesWarModel.WarInfo.battle_times,
                (GameModel.ModelLayer.Instance.heroesWarModel.WarInfo.max_battle_times - GameModel.ModelLayer.Instance.heroesWarModel.WarInfo.buy_times));
        }

        /// <summary>
        /// Works out the lineup cooldown for this city, sets _leftTime, _isCountDown, the label and
        /// the button, and returns the seconds left, which can be zero or negative.
        /// </summary>
        public long CalculateLeftTime()
        {
            protocol.CityHeroInfo cityHero = GameModel.ModelLayer.Instance.heroesWarModel.GetCityHeroInfo(_cityID);
            if (cityHero == null)
            {
                _leftTime = 0;
                _isCountDown = false;
                SetFightBtn(GameData.DataLayer.Instance.languageData.GetLanguageUIText("KEY_411"));
                return 0;
            }
            // The misc value times 3600, less the time since reset_timestamp: with a value of 2
            // and 1000 elapsed, 7200 - 1000 = 6200 seconds remain.
            long leftTime = GameData.DataLayer.Instance.miscData._HeroesWarMatrixCountDown * 3600 - (GameData.TimeUtil.TimeStamp - cityHero.reset_timestamp);
            _leftTime = leftTime;
            if (leftTime > 0)
            {
                _isCountDown = true;
                string time = GameData.TimeUtil.formatLongToTextTime((int)_leftTime);
                txt_beizhan_desc.text = string.Format(GameData.DataLayer.Instance.languageData.GetLanguageText("key_HerosWar_LineupCD"), time);
                btn_BTN_beizhan.SetGray(true);
            }
            else
            {
                _isCountDown = false;
                SetFightBtn(GameData.DataLayer.Instance.languageData.GetLanguageUIText("KEY_411"));
            }

            return leftTime;
        }

    }
}
