/*
 * Map cell for one state of the heroes war. SetView stores the state, shows its name and online
 * count, and shows the cont_zhugong marker when any city of the state is marked. A click opens the
 * cities screen for the stored state, or shows the level requirement when the player's role level
 * is too low.
 */
using UnityEngine;
using UnityEngine.UI;
using GameData;

namespace JalreRia
{
    public class UGUI_herowarIsLandItem : UE_isLandItem0
    {
        private GameObject _obj;
        private UGUI_heroesWarMapView _view;
        private GameData.HeroesState _stateInfo;


        /// <summary>
        /// Does nothing until SetView has stored a state; below the state's open level a tip with
        /// the state name and level is shown instead of opening the cities screen.
        /// </summary>
        public override void On_ClickBtn_lingdi01(GameObject btnGo)
        {
            if (_stateInfo == null)
                return;
            if (GameModel.ModelLayer.Instance.playerModel.GetPlayerAttrInt((int)GameData.PlayerAttrID.PLAYER_ATTR_ROLE_LVL) < _stateInfo._state.m_nStateOpenLevel)
            {
                string str = GameData.DataLayer.Instance.languageData.GetLanguageText("key_stateOpen_desc");
                str = string.Format(str, GameData.DataLayer.Instance.languageData.GetLanguageText(_stateInfo._state.m_strStateName), _stateInfo._state.m_nStateOpenLevel);
                Global.Messenger.Broadcast<string, object>((int)DgMsgID.DGMSGID_UGUI_ELEMENT_ACTIVECTRL, "UGUI_Prompt_TipsCtrl", str);
                return;
            }
            Global.Messenger.Broadcast<string, object>((int)DgMsgID.DGMSGID_UGUI_ELEMENT_OPENCTRL, "UGUI_heroesWarCitiesCtrl", _stateInfo);
        }

        public UGUI_herowarIsLandItem(GameObject obj, UGUI_heroesWarMapView view)
        {
            // Create binds the generated fields to obj before this item is used.
            Create(obj);

            _obj = obj;
            _view = view;
        }

        public void SetView(GameData.HeroesState stateInfo)
        {
            // A null state leaves the previous state and display unchanged.
            if (stateInfo == null)
                return;

            _stateInfo = stateInfo;
            cont_zhugong.Visible(false);

            txt_Text.text = GameData.DataLayer.Instance.languageData.GetLanguageText(stateInfo._state.m_strStateName);
            // Online count shown as "X" followed by the number, for example "X12".
            txt_shuliang_h8_t1.text = string.Format("X{0}", GameModel.ModelLayer.Instance.heroesWarModel.GetOnLineCount(stateInfo._state.m_nStateID));
            System.Collections.Generic.List<protocol.CityInfo> cities = GameModel.ModelLayer.Instance.heroesWarModel.GetStateCities(stateInfo._state.m_nStateID);

            cont_zhugong.Visible(false);
            // Stops at the first marked city; with no cities the marker stays hidden.
            for (int j = 0; j < cities.Count; j++)
            {
                if (cities[j].marked)
                {
                    cont_zhugong.Visible(true);
                    break;
                }
            }
        }
    }
}
