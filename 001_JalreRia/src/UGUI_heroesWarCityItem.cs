/*
 * One city slot on the city selection screen: it shows a city's icon, element and name and, when
 * the city has an owner, the owner, guild and mark state. The owning UGUI_heroesWarCitiesView
 * builds it and calls SetView with a city ID. The mark and unmark buttons send that ID back
 * through the view's SetCity. Opening the mark panel also shows the view's cancel button, which
 * closes every panel through Disable.
 */
using UnityEngine;

namespace JalreRia
{
    /// <summary>
    /// 城池
    /// </summary>
    public class UGUI_heroesWarCityItem : UE_cityItem0
    {
        private GameObject _obj;
        private UGUI_heroesWarCitiesView _view;

        private int _cityID;

        // 标记城池
        public override void On_ClickBtn_mark(GameObject btnGo)
        {
            _view.SetCity(_cityID);
        }
        // 取消标记城池
        public override void On_ClickBtn_unmark(GameObject btnGo)
        {
            _view.SetCity(_cityID, false);
        }

        public override void On_ClickBtn_gongtmpbtn(GameObject btnGo)
        {
            cont_markScrollView.Visible(true);
            _view.SetCancel();
        }
        // 城市信息
        public override void On_ClickBtn_jingdi01(GameObject btnGo)
        {
            Global.Messenger.Broadcast((DgMsgID)HeroesWarMessageID.HEROES_WAR_SHOW_CITY_INFO, _cityID);
        }

        public UGUI_heroesWarCityItem(GameObject obj, UGUI_heroesWarCitiesView view)
        {
            // Create binds this item's widgets to obj before any SetView call.
            Create(obj);

            _obj = obj;
            _view = view;
        }

        public void SetView(int cityID)
        {
            // The ID is stored before the config lookup, so the buttons use the new ID even when
            // the lookup finds nothing.
            _cityID = cityID;
            Tableload.StrucCTblHerosWarMap info = GameData.DataLayer.Instance.heroesWarData.GetCityInfo(cityID);
            if (null == info)
            {
                return;
            }

            _view.SetSprite(btn_jingdi01.GetComponent<UnityEngine.UI.Image>(), "ugui_heroswar_atlas", info.m_strcityIcon, true);
            _view.SetSprite(img_huo_big_size80, "uicommon_atlas", IconPluginView.GetUGUIMidFiveElementSpName((GameData.FiveElements)info.m_nSkillAttr), false);

            txt_name_s34_t5.text = GameData.DataLayer.Instance.languageData.GetLanguageText(info.m_strCityName);

            if (GameModel.GuildMyModelData.bHasGuild)
            {
                // The mark panel button shows only for guild members whose title is BaoZhu or
                // XiaoBao.
                if (GameModel.ModelLayer.Instance.guildMyModel._SelfTitle == GameData.EnPositionType.BaoZhu
                    || GameModel.ModelLayer.Instance.guildMyModel._SelfTitle == GameData.EnPositionType.XiaoBao)
                {
                    btn_gongtmpbtn.Visible(true);
                }
                else
                {
                    btn_gongtmpbtn.Visible(false);
                }
            }
            else
            {
                btn_gongtmpbtn.Visible(false);
            }

            protocol.CityInfo cityInfo = GameModel.ModelLayer.Instance.heroesWarModel.GetSateCityInfo(cityID);
            // Without city info or an owner the method stops here, so the owner labels and the
            // mark badge keep whatever an earlier SetView left.
            if (null == cityInfo || null == cityInfo.owner)
            {
                return;
            }

            cont_zhugong.Visible(cityInfo.marked);
            txt_name_h28_t1.Visible(true);
            txt_name_h28_t1.text = string.Format("{0}·{1}", GameData.DataLayer.Instance.languageData.GetLanguageText("key_HerosWar_Jingzhu")
                        , cityInfo.owner.owner_name);

            // An owner without a guild name shows the no-guild text and hides the guild icon.
            if (string.IsNullOrEmpty(cityInfo.owner.guild_name))
            {
                txt_name_h24_t2.Visible(true);
                txt_name_h24_t2.text = GameData.DataLayer.Instance.languageData.GetLanguageText("key_heroesWar_NoGuild");
                img_icon_gonghui_01_size60.Visible(false);
            }
            else
            {
                txt_name_h24_t2.Visible(true);
                img_icon_gonghui_01_size60.Visible(true);
                txt_name_h24_t2.text = cityInfo.owner.guild_name;
            }
        }

        public void Disable()
        {
            cont_markScrollView.Visible(false);
        }
    }
}
