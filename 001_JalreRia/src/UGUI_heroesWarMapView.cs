/*
 * Draws the heroes-war map screen. Create wraps the first five children of cont_lContent as team
 * items and the first five of cont_center as island items. Each Show then refreshes them: team
 * slots from heroesWarModel.WarInfo.city_hero_info, island slots from heroesWarData.GetAllStates,
 * and the battle counter from WarInfo's counts. The buttons hand off to other controllers to buy
 * battle times, open city ranks, request the player's battle records or show the rules, or they
 * destroy this screen.
 */
using System.Collections.Generic;

using UnityEngine;
namespace JalreRia
{
    public class UGUI_heroesWarMapView : UE_ugui_herosWarMap
    {
        public override void On_ClickBtn_zengjia(GameObject btnGo)
        {
            UGUI_heroesWarMapCtrl.Instance.OnBuyBattleTimes();
        }
        public override void On_ClickBtn_paiming(GameObject btnGo)
        {
            global::Global.Messenger.Broadcast<string>(DgMsgID.UIVIEW_OPEN, "UGUI_heroesWarCityRankCtrl");
        }
        public override void On_ClickBtn_zhenrong(GameObject btnGo)
        {
            // The response handler of this request stores the records and then opens the report
            // screen.
            UGUI_heroesWarReportCtrl.Instance.ReqC2SHeroesWarPlayerBattleRecordRequest();
        }
        public override void On_ClickBtn_back(GameObject btnGo)
        {
            global::Global.Messenger.Broadcast<string>(DgMsgID.UIVIEW_DESTROY, "UGUI_heroesWarMapCtrl");
        }
        public override void On_ClickBtn_xinxi(GameObject btnGo)
        {
            global::Global.Messenger.Broadcast<string, object>(DgMsgID.UIVIEW_OPEN_PARAM, "UGUI_RegulationCtrl", GameData.RuleType.RuleType_HeroesWar);
        }

        /// <summary>
        /// Both arrays are fixed at five entries, which matches the "{0}/5" label. Create needs at
        /// least five children under each container, or GetChild fails.
        /// </summary>
        UGUI_herowarTeamItem[] _teamItems = new UGUI_herowarTeamItem[5];
        UGUI_herowarIsLandItem[] _isLands = new UGUI_herowarIsLandItem[5];

        public override bool Create()
        {
            for (int i = 0; i < _teamItems.Length; i++)
            {
                // The items are wrapped before base.Create runs.
                _teamItems[i] = new UGUI_herowarTeamItem(cont_lContent.transform.GetChild(i).gameObject, this);
            }
            for (int i = 0; i < _isLands.Length; i++)
            {
                _isLands[i] = new UGUI_herowarIsLandItem(cont_center.transform.GetChild(i).gameObject, this);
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
            // The three refreshes run in sequence after base.Show on every Show.
            ShowTeamInfo();
            ShowStateInfo();
            ShowBattleTimes();
        }

        public override void Hide()
        {
            base.Hide();
        }

        void ShowTeamInfo()
        {
            List<protocol.CityHeroInfo> TeamArr = GameModel.ModelLayer.Instance.heroesWarModel.WarInfo.city_hero_info;
            txt_shuoming_h38_t1.text = string.Format("{0}/5", TeamArr==null?0: TeamArr.Count);

            for (int i = 0; i < _teamItems.Length; i++)
            {
                // Slots past the list's end, or every slot when the list is null, get
                // SetView(null), which clears data left from an earlier Show.
                if (TeamArr == null || i >= TeamArr.Count)
                {
                    _teamItems[i].SetView(null);
                    continue;
                }
                _teamItems[i].SetView(TeamArr[i]);
            }
        }

        void ShowStateInfo()
        {
            List<GameData.HeroesState> states = GameData.DataLayer.Instance.heroesWarData.GetAllStates();
            if (states == null)
                return;
            // Unlike team slots, islands past the end of states are skipped rather than cleared,
            // and a null list leaves all islands unchanged.
            for (int i = 0; i < _isLands.Length; i++)
            {
                if (i >= states.Count)
                    continue;
                _isLands[i].SetView(states[i]);
            }
        }

        public void ShowBattleTimes()
        {
            if (GameModel.ModelLayer.Instance.heroesWarModel.WarInfo == null)
                return;
            // The counter reads max minus used over max minus bought. For example,
            // max_battle_times 10, battle_times 3 and buy_times 2 give "7/8".
            txt_shuzhi_h30_t1.text = string.Format("{0}/{1}",
                GameModel.ModelLayer.Instance.heroesWarModel.WarInfo.max_battle_times - GameModel.ModelLayer.Instance.heroesWarModel.WarInfo.battle_times,
                GameModel.ModelLayer.Instance.heroesWarModel.WarInfo.max_battle_times - GameModel.ModelLayer.Instance.heroesWarModel.WarInfo.buy_times);
        }
    }
}
