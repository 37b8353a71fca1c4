using UnityEngine;
using GameData;
using GameModel;

namespace JalreRia
{
    /// <summary>
    /// Fills one row of the city rank list with a city's name and its owner's nickname, guild,
    /// fight score and hero icons.
    /// </summary>
    public class UGUI_lordRankItem : UE_lordrankitem
    {                       
        GameObject _obj;
        UGUI_heroesWarCityRankView _view;
        /// <summary>
        /// Three hero icon slots, taken from the first three children of cont_heroPt.
        /// </summary>
        GameObject[] _heroIcons = new GameObject[3];

        #region External Interface

        /// <summary>
        /// Create runs on the row object before the slots are read, and cont_heroPt must have at
        /// least three children, or GetChild throws.
        /// </summary>
        public UGUI_lordRankItem( GameObject obj, UGUI_heroesWarCityRankView view )
        {
            Create(obj);                        
            _obj = obj;
            _view = view;

            for (int i = 0; i < _heroIcons.Length; ++i )
            {
                _heroIcons[i] = cont_heroPt.transform.GetChild(i).gameObject;
            }
        }

        /// <summary>
        /// Returns early without touching any widget when cityInfo is null or its city_id has no
        /// table entry, so the row keeps whatever it showed before.
        /// </summary>
        public void SetView( protocol.CityInfo cityInfo )
        {
            if ( null == cityInfo )
            {
                return;
            }
            Tableload.StrucCTblHerosWarMap cityData = DataLayer.Instance.heroesWarData.GetCityInfo( cityInfo.city_id );
            if ( null == cityData )
            {
                return;
            }

            txt_text.text = DataLayer.Instance.languageData.GetLanguageText(cityData.m_strCityName);

            //文字
            if ( null == cityInfo.owner || null == ModelLayer.Instance.heroesWarModel.GetStrValue( GameData.PlayerAttrID.PLAYER_ATTR_GUILDID, cityInfo.owner.profile ) || ModelLayer.Instance.heroesWarModel.GetStrValue( GameData.PlayerAttrID.PLAYER_ATTR_GUILDID, cityInfo.owner.profile ).int_value == 0 )
            {                
                // The guild icon and guild name are hidden when there is no owner, no guild id
                // attribute, or a guild id of 0.
                img_icon_gonghui_szie30.Visible( false );
                txt_gonghuiname_h30_t5.Visible( false );
            }
            else
            {
                img_icon_gonghui_szie30.Visible( true );
                txt_gonghuiname_h30_t5.Visible( true );
            }

            // Each owner text falls back to an empty string when the owner or that profile
            // attribute is missing.
            txt_name_h30_t5.text = ( null == cityInfo.owner || null == ModelLayer.Instance.heroesWarModel.GetStrValue( GameData.PlayerAttrID.PLAYER_ATTR_NICK, cityInfo.owner.profile ) ) ? "" : ModelLayer.Instance.heroesWarModel.GetStrValue( GameData.PlayerAttrID.PLAYER_ATTR_NICK, cityInfo.owner.profile ).str_value;
            txt_gonghuiname_h30_t5.text = ( null == cityInfo.owner || null == ModelLayer.Instance.heroesWarModel.GetStrValue( GameData.PlayerAttrID.PLAYER_ATTR_GUILDNAME, cityInfo.owner.profile ) ) ? "" : ModelLayer.Instance.heroesWarModel.GetStrValue( GameData.PlayerAttrID.PLAYER_ATTR_GUILDNAME, cityInfo.owner.profile ).str_value;
            txt_zhanlizhi_h38_t5.text = ( null == cityInfo.owner ) ? "" : cityInfo.owner.fight_score.ToString();
            //英雄头像         
            for (int i = 0; null != cityInfo.owner && i < cityInfo.owner.buddy_list.Count; ++i)
            {
                // Buddy i goes into slot i; with two buddies, slots 0 and 1 are set and slot 2
                // keeps its previous content.
                UEHeroIcon heroIcon = new UEHeroIcon(_heroIcons[i]);
                heroIcon.Show(cityInfo.owner.buddy_list[i].template_id);
                heroIcon.ShowStar(cityInfo.owner.buddy_list[i].star);
            }
        }
        #endregion
        
    }
}
