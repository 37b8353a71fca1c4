/*
 * Fills the heroes war city info panel for a city id passed to Show. The city's name, size and
 * element bonus come from the heroes war data table. The player's guild section comes from the
 * guild and heroes war models, and the current holder's name, guild and heroes come from the
 * model's city state. Helpers turn an element into a language key and a guild member count into a
 * bonus percentage read from a misc config string.
 */
using UnityEngine;
using System;
using Global;
using DG.Tweening;
using GameData;
using GameModel;
using UnityEngine.UI;
using UnityEngine.EventSystems;

namespace JalreRia
{
    public class UGUI_heroesWarCityInfoView : UE_ugui_herosWarCityInfo 
    {
        /// <summary>
        /// Opens the shared skill tips panel at the button position, with two language keys joined
        /// by a comma as its text.
        /// </summary>
        public override void On_ClickBtn_chakan(GameObject btnGo)
        {
            RoleTipsInfo tipInfo = new RoleTipsInfo();
            tipInfo.iTemplateID = 0;
            tipInfo.tipsInfo = "key_HerosWar_GuildEnhanceTips_1,key_HerosWar_GuildEnhanceTips_2";
            tipInfo.TipsType = TipsType.CommonDesc;
            tipInfo.v = btnGo.transform.position;
            Global.Messenger.Broadcast<string, object>(DgMsgID.C_UGUICtrlShow, "UGUI_SkillTipsCtrl", tipInfo);
        }

        public override void On_ClickBtn_guanbi(GameObject btnGo)
        {
            Global.Messenger.Broadcast<string>(DgMsgID.C_UGUICtrlHide, "UGUI_heroesWarCityInfoCtrl");

        }

        public override bool Create()
        {
            return base.Create();
        }

        public override void Destroy()
        {
            base.Destroy();
        }


        /// <summary>
        /// Maps an element to its language key. Any value outside the five listed falls back to the
        /// first key, the same one FIVE_JIN gets.
        /// </summary>
        string GetWuxingNameEle(FiveElements ele)
        {
            string eleName = "key_Comp_FiveElements_1";
            if (ele == FiveElements.FIVE_JIN)
            {
                eleName = "key_Comp_FiveElements_1";
            }
            else if (ele == FiveElements.FIVE_MU)
            {
                eleName = "key_Comp_FiveElements_2";
            }
            else if (ele == FiveElements.FIVE_SHUI)
            {
                eleName = "key_Comp_FiveElements_3";
            }
            else if (ele == FiveElements.FIVE_HUO)
            {
                eleName = "key_Comp_FiveElements_4";
            }
            else if (ele == FiveElements.FIVE_TU)
            {
                eleName = "key_Comp_FiveElements_5";
            }

            return eleName;
        }

        /// <summary>
        /// Parses a config string of count;percent entries joined by '|'. Every entry whose count
        /// is at most the given count overwrites the result, so the last matching entry wins. With
        /// "5;2|10;5", a count of 12 gives "5%", 7 gives "2%" and 3 keeps "0%". Entries without a
        /// ';' are skipped, and a non-numeric count throws from int.Parse.
        /// </summary>
        string GetAttrAddtionValue(int count)
        {
            var unitas = GameData.DataLayer.Instance.miscData._GuildCountAttrAddtion.Split('|');
            string res = "0%";
            foreach(var it in unitas)
            {
                string[] unitv = it.Split(';');
                //要满足总人数大于这个人数
                if( unitv.Length > 1 && count >= int.Parse( unitv[0]))
                {
                    res = string.Format("{0}%", unitv[1]);
                }
            }
            return res;
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
            if (arg == null)
            {
                return;
            }
            int cityId = (int)arg;

            Tableload.StrucCTblHerosWarMap entd = DataLayer.Instance.heroesWarData.GetCityInfo( cityId);
            if (entd == null) return;

            txt_fudiname_s38_t5.text = DataLayer.Instance.languageData.GetLanguageText(entd.m_strCityName);
            // Live ownership state, read here but used only after the guild section, which is
            // filled whether or not the city has an owner.
            protocol.CityInfo city_fd = ModelLayer.Instance.heroesWarModel.GetSateCityInfo(cityId);
            // City types 1 and 2 have their own labels; every other value, including 0, is shown
            // as small.
            if (entd.m_nCityType == 1)
            {
                txt_xinxi01_h30_t5_detail.text = DataLayer.Instance.languageData.GetLanguageText("key_HerosWar_LandType_Big");
            }
            else if (entd.m_nCityType == 2)
            {
                txt_xinxi01_h30_t5_detail.text = DataLayer.Instance.languageData.GetLanguageText("key_HerosWar_LandType_Middle");
            }
            else
            {
                txt_xinxi01_h30_t5_detail.text = DataLayer.Instance.languageData.GetLanguageText("key_HerosWar_LandType_Small");
            }
            // The element's language key is translated first, then placed into the tips format
            // together with the table coefficient.
            txt_xinxi02_h30_t5_detail.text = string.Format(DataLayer.Instance.languageData.GetLanguageText("key_HerosWar_LandElementTips"), DataLayer.Instance.languageData.GetLanguageText(GetWuxingNameEle((FiveElements)entd.m_nSkillAttr)), entd.m_nCoef);

            // The guild section is hidden for players without a guild. Otherwise it shows the
            // heroes war member count for the player's guild and the bonus that
            // GetAttrAddtionValue derives from that count.
            if (!GameModel.GuildMyModelData.bHasGuild)
            {
                Extension.Visible(cont_wofangxin, false, true);
            }
            else
            {
                Extension.Visible(cont_wofangxin, true, true);
                var count = ModelLayer.Instance.heroesWarModel.GuildCount(GameModel.ModelLayer.Instance.guildMyModel._DetailInfo.nGuildId);
                txt_guildxinxi01_h30_t5_detail.text = count.ToString();
                txt_guildxinxi02_h30_t5_detail.text = string.Format(DataLayer.Instance.languageData.GetLanguageText("key_HerosWar_GuildEnhanceTips_3"), GetAttrAddtionValue(count));
            }

            // With no owner, the owner name, guild and hero fields keep whatever they showed
            // before.
            if (city_fd == null || city_fd.owner == null)
            {
                return;
            }

            txt_name_h34_t5.text = city_fd.owner.owner_name;

            // An empty or null guild name shows the no-guild text instead.
            if (string.IsNullOrEmpty( city_fd.owner.guild_name) )
            {
                txt_gonghuiname_h34_t5.text = DataLayer.Instance.languageData.GetLanguageText("key_heroesWar_NoGuild");
            }
            else
            {
                txt_gonghuiname_h34_t5.text = city_fd.owner.guild_name;
            }

            if (city_fd.owner == null) return;
            // cont_heroPt is hidden while the icons are taken, so the pool takes back the heroes
            // shown before when the panel is shown again while it is up.
            cont_heroPt.Visible(false);
            for (int i = 0; i < city_fd.owner.buddy_list.Count; i++)
            {
                UEHeroIcon icon = UEHeroIcon.GetHeroItemInPool(cont_heroPt.transform, new Vector3(0.7f, 0.7f, 0.7f));
                icon.Show(city_fd.owner.buddy_list[i].template_id);
                icon.ShowStar(city_fd.owner.buddy_list[i].star);
            }
            cont_heroPt.Visible(true);
        }

        public override void Hide()
        {
            base.Hide();
        }

    }
}
