/*
 * City selection screen for one heroes state: it shows up to five team members, up to three
 * cities, the remaining battle times and the state's name and banner. Show takes the state to
 * display as its argument and rebuilds everything from it, and the arrow buttons step to the
 * previous or next state by calling Show again. City items call back into SetCancel and SetCity.
 * Marking goes through the cities controller, whose response calls SetCityMarked to close the mark
 * panels and redraw the cities.
 */
using System.Collections.Generic;

namespace JalreRia
{
    /// <summary>
    /// 逐鹿2 选城界面
    /// </summary>
    public class UGUI_heroesWarCitiesView : UE_ugui_herosWarCities
    {
        /// <summary>
        /// Slot counts are fixed here; Create binds them to the first five children of
        /// cont_lContent and to the children named cityItem0 to cityItem2 under cont_center.
        /// </summary>
        private UGUI_herowarTeamItem[] _teamItems = new UGUI_herowarTeamItem[5];
        private UGUI_heroesWarCityItem[] _cities = new UGUI_heroesWarCityItem[3];

        /// <summary>
        /// The state currently shown; the arrow buttons compute the neighbouring state from it.
        /// </summary>
        private GameData.HeroesState _heroesState;

        public override void On_ClickBtn_backState(UnityEngine.GameObject btnGo)
        {
            Global.Messenger.Broadcast((DgMsgID)BgCommonMessageID.UGUICTRL_HIDETHIS, "UGUI_heroesWarCitiesCtrl");
        }

        public override void On_ClickBtn_cancel_btn(UnityEngine.GameObject btnGo)
        {
            // Closes the mark panel on every city and hides this cancel button, which a city item
            // shows when it opens its panel.
            foreach (var item in _cities)
            {
                item.Disable();
            }
            btn_cancel_btn.Visible(false);
        }

        public override void On_ClickBtn_ljiantou(UnityEngine.GameObject btnGo)
        {
            GameData.HeroesState state = GameData.DataLayer.Instance.heroesWarData.GetNextHeroState(_heroesState, false);

            // A state whose open level is above the player's level is refused with a prompt, and
            // the current state stays shown.
            if (GameModel.ModelLayer.Instance.playerModel.GetPlayerAttrInt(GameData.PlayerAttrID.level) < state._state.m_nStateOpenLevel)
            {
                string levelDesc = GameData.DataLayer.Instance.languageData.GetLanguageText("key_stateOpen_desc");
                Global.Messenger.Broadcast<string, object>((DgMsgID)BgCommonMessageID.UGUICTRL_PROMPT_TIP, "UGUI_Prompt_TipsCtrl", levelDesc);
                return;
            }

            _heroesState = state;
            Show(_heroesState);
        }

        public override void On_ClickBtn_rjiantou(UnityEngine.GameObject btnGo)
        {
            GameData.HeroesState state = GameData.DataLayer.Instance.heroesWarData.GetNextHeroState(_heroesState, true);

            if (GameModel.ModelLayer.Instance.playerModel.GetPlayerAttrInt(GameData.PlayerAttrID.level) < state._state.m_nStateOpenLevel)
            {
                string levelDesc = GameData.DataLayer.Instance.languageData.GetLanguageText("key_stateOpen_desc");
                Global.Messenger.Broadcast<string, object>((DgMsgID)BgCommonMessageID.UGUICTRL_PROMPT_TIP, "UGUI_Prompt_TipsCtrl", levelDesc);
                return;
            }

            _heroesState = state;
            Show(_heroesState);
        }

        public override void On_ClickBtn_zengjia(UnityEngine.GameObject btnGo)
        {
            // Buying more battle times is handled by the map controller.
            UGUI_heroesWarMapCtrl.Instance.OnBuyBattleTimes();
        }
        public override void On_ClickBtn_xinxi(UnityEngine.GameObject btnGo)
        {
            Global.Messenger.Broadcast<string, object>((DgMsgID)BgCommonMessageID.UGUICTRL_PROMPT_TIP, "UGUI_RegulationCtrl", GameData.RuleType.HEROES_WAR_CITIE);
        }
        public override void On_ClickBtn_paiming(UnityEngine.GameObject btnGo)
        {
            Global.Messenger.Broadcast((DgMsgID)BgCommonMessageID.UGUICTRL_SHOW, "UGUI_heroesWarCityRankCtrl");
        }
        public override void On_ClickBtn_zhenrong(UnityEngine.GameObject btnGo)
        {
            // 请求战报
            UGUI_heroesWarReportCtrl.Instance.ReqC2SHeroesWarPlayerBattleRecordRequest(0);
        }
        public override void On_ClickBtn_back(UnityEngine.GameObject btnGo)
        {
            Global.Messenger.Broadcast((DgMsgID)BgCommonMessageID.UGUICTRL_HIDETHIS, "UGUI_heroesWarCitiesCtrl");
            // Hides both this screen and the map screen beneath it.
            Global.Messenger.Broadcast((DgMsgID)BgCommonMessageID.UGUICTRL_HIDETHIS, "UGUI_heroesWarMapCtrl");
        }

        public override bool Create()
        {
            for (int i = 0; i < _teamItems.Length; i++)
            {
                _teamItems[i] = new UGUI_herowarTeamItem(cont_lContent.transform.GetChild(i).gameObject, this);
            }

            for (int i = 0; i < _cities.Length; i++)
            {
                _cities[i] = new UGUI_heroesWarCityItem(cont_center.transform.FindChildGO(string.Format("cityItem{0}", i)), this);
            }

            return base.Create();
        }

        public override void Destroy()
        {
            base.Destroy();
        }


        public override void Show(object arg = null)
        {
            base.Show(arg);
            // Without an argument only the base Show runs, and the previous content stays on
            // screen.
            if (null == arg)
            {
                return;
            }

            _heroesState = arg as GameData.HeroesState;

            // 成员
            ShowTeamInfo();
            // 城市
            ShowCityInfo();
            // 次数
            ShowBattleTimes();

            txt_stateName.text = GameData.DataLayer.Instance.languageData.GetLanguageText(_heroesState._state.m_strStateName);
            if (string.IsNullOrEmpty(_heroesState._state.m_strstateIcon))
            {
                img_statebg.Visible(false);
            }
            else
            {
                img_statebg.Visible(true);
                SetSprite(img_statebg, "ugui_heroswar_atlas", _heroesState._state.m_strstateIcon, true);
                if (!string.IsNullOrEmpty(_heroesState._state.m_strstatePostion))
                {
                    // The position text has its quotes removed and is split on commas, so
                    // "10,-20,0" places the banner at (10, -20, 0). Fewer than three parts keep
                    // the current position, and a part that is not an integer makes int.Parse
                    // throw.
                    string[] pos = _heroesState._state.m_strstatePostion.Replace("\"", "").Split(',');
                    if (pos.Length > 2)
                    {
                        int x = int.Parse(pos[0]);
                        int y = int.Parse(pos[1]);
                        int z = int.Parse(pos[2]);
                        img_statebg.transform.localPosition = new UnityEngine.Vector3(x, y, z);
                    }
                }
            }
        }

        public override void Hide()
        {
            base.Hide();
        }

        // 阵容信息
        private void ShowTeamInfo()
        {
            List<protocol.CityHeroInfo> infos = GameModel.ModelLayer.Instance.heroesWarModel.WarInfo.city_hero_info;

            // The counter shows members out of a fixed 5, so three members read 3/5.
            txt_shuoming_h38_t1.text = string.Format("{0}/5", infos == null ? 0 : infos.Count);

            for (int i = 0; i < _teamItems.Length; i++)
            {
                // Slots past the member list, or all slots when the list is null, get
                // SetView(null).
                if (null == infos || i >= infos.Count)
                {
                    _teamItems[i].SetView(null);
                }
                else
                {
                    _teamItems[i].SetView(infos[i]);
                }
            }
        }

        public void ShowCityInfo()
        {
            if (null == _heroesState)
            {
                return;
            }

            for (int i = 0; i < _cities.Length; i++)
            {
                // City slots past the state's city count are not updated and keep what they showed
                // before.
                if (i < _heroesState._cities.Count)
                {
                    _cities[i].SetView(_heroesState._cities[i]);
                }
            }
        }

        public void SetCancel()
        {
            btn_cancel_btn.Visible(true);
        }

        public void SetCity(int cityID, bool isMark = true)
        {
            // Only sends the request; the screen redraws when the controller's response calls
            // SetCityMarked.
            UGUI_heroesWarCitiesCtrl.Instance.ReqC2SGuildMarkHeroesWarCityRequest(cityID, isMark);
        }

        public void SetCityMarked()
        {
            foreach (var item in _cities)
            {
                item.Disable();
            }
            ShowCityInfo();
        }
        // 巡回次数
        public void ShowBattleTimes()
        {
            if (null == GameModel.ModelLayer.Instance.heroesWarModel.WarInfo)
            {
                return;
            }

            // The left number is max minus battles used and the right is max minus times bought,
            // so max 10 with 3 battles and 2 buys shows 7/8.
            txt_shuzhi_h30_t1.text = string.Format("{0}/{1}",
                GameModel.ModelLayer.Instance.heroesWarModel.WarInfo.max_battle_times - GameModel.ModelLayer.Instance.heroesWarModel.WarInfo.battle_times,
                GameModel.ModelLayer.Instance.heroesWarModel.WarInfo.max_battle_times - GameModel.ModelLayer.Instance.heroesWarModel.WarInfo.buy_times);
        }
    }
}
