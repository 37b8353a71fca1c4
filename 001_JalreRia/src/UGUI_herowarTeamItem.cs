/*
 * Row showing the player's team in one city of the heroes war: "state·city" name, fight score,
 * rank and hero icons. SetView fills the row or hides cont_shangzhen when there is no team, and a
 * click broadcasts the row's city ID with DGMSGID_UGUI_ELEMENT_CTRL. The view passed to the
 * constructor supplies the rank sprites.
 */
using UnityEngine;
using GameData;
using UnityEngine.UI;

namespace JalreRia
{
    public class UGUI_herowarTeamItem : UE_heroswarTeamitem
    {
        private GameObject _obj;
        private UGUIBase _view;
        private protocol.CityHeroInfo _heroInfo;
        private Text _rankText;

        public override void On_ClickBtn_cao(GameObject btnGo)
        {
            // _heroInfo is stored even when null, so clicks on an empty row do nothing.
            if(_heroInfo == null)
            {
                return;
            }
            Global.Messenger.Broadcast<int>((int)DgMsgID.DGMSGID_UGUI_ELEMENT_CTRL, _heroInfo.city_id);
        }

        public UGUI_herowarTeamItem(GameObject obj, UGUIBase view)
        {
            Create(obj);
            // Rank number label found by path under the row; Create runs first so the generated
            // fields are bound.
            _rankText = obj.FindChild<Text>("caowei01/shangzhen/paimingxinxi/rankText");

            _obj = obj;
            _view = view;
        }

        public void SetView(protocol.CityHeroInfo cityHero)
        {
            _heroInfo = cityHero;
            if (cityHero == null)
            {
                cont_shangzhen.Visible(false);
                return;
            }

            cont_shangzhen.Visible(true);

            Tableload.StrucCTblHerosWarMap city = GameData.DataLayer.Instance.heroesWarData.GetCityInfo(cityHero.city_id);
            if (city == null)
                return;
            // The state row is looked up with the city ID, as the city view's arrow buttons also
            // do.
            Tableload.StrucCTblHerosWarMap state = GameData.DataLayer.Instance.heroesWarData.GetStateInfo(cityHero.city_id);
            string str = string.Format("{0}·{1}", GameData.DataLayer.Instance.languageData.GetLanguageText(state.m_strStateName),
                GameData.DataLayer.Instance.languageData.GetLanguageText(city.m_strCityName));

            txt_name_h28_t1.text = str;
            txt_zhanlitxt.text = cityHero.fight_score.ToString();

            // Number text starts hidden and the rank image shown; each branch below then picks
            // one.
            _rankText.Visible(false);
            img_rankName.Visible(true);
            img_rankbg.Visible(false);

            // Ranks 1, 2 and 3 get their own sprite with a background; any other value, 0
            // included, is shown as text, so rank 0 reads "0".
            if (cityHero.rank == 1)
            {
                img_rankbg.Visible(true);
                _view.SetLanguageSprite(img_rankName, "nobattle", "dongtian_paiming01");
            }
            else if (cityHero.rank == 2)
            {
                img_rankbg.Visible(true);
                _view.SetLanguageSprite(img_rankName, "nobattle", "dongtian_paiming02");
            }
            else if (cityHero.rank == 3)
            {
                img_rankbg.Visible(true);
                _view.SetLanguageSprite(img_rankName, "nobattle", "dongtian_paiming03");
            }
            else
            {
                img_rankName.Visible(false);
                _rankText.Visible(true);
                _rankText.text = cityHero.rank.ToString();
            }


            for (int j = 0; j < cityHero.heroes.Count; j++)
            {
                // One pooled hero icon per hero at half scale, parented to cont_heroPt.
                UEHeroIcon ldata = UEHeroIcon.GetHeroItemInPool(cont_heroPt.transform, new Vector3(0.5f, 0.5f, 0.5f));
                ldata.Show(cityHero.heroes[j]);
                ldata.ShowStar(0);
            }
        }
    }
}
