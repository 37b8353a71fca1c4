/*
 * Fills an item icon widget from a UICopyItem and provides stateless static lookups that turn game
 * enums and numbers into sprite names, localisation keys and colours. The view runs through
 * PluginBaseView. OnCreate wires the optional click targets. Refresh reads the item from the
 * attached IconPluginData and writes only to widgets that are assigned. It then looks up the
 * item's gate table row to toggle the PvE and PvP tags, and finally lays out the grid again.
 * Clicking broadcasts a UI_SHOW_PANEL message that carries the same item, or its part data, so
 * another panel can open it.
 */
using UnityEngine;
using Global;
using GameData;
using GameModel;
using Tableload;
using protocol.message;

namespace JalreRia
{
	public class IconPluginView : PluginBaseView
	{
		/// <summary>
		/// Every widget field is optional. OnCreate and Refresh check each one for null and skip
		/// any left unassigned, so a prefab can wire only the parts it shows.
		/// </summary>
		public UISprite sp;
        public UISprite quality;
        public HDLabel name;
        public HDLabel effectDes;
        public HDLabel itemDes;
        public UISprite fiveSp;
        public GameObject clickDetailGo;
        public GameObject clickPartDetailGo;
        public GameObject pveTag;
        public GameObject pvpTag;
        public UIGrid m_grid;

        public override void OnCreate()
        {
            base.OnCreate();

            // The handlers are attached by assignment, so each call replaces any onClick handler
            // already set on that listener rather than adding another.
            if (clickDetailGo != null)
            {
                UIEventListener.Get(clickDetailGo).onClick = OnClickDetail;
            }
            if (clickPartDetailGo != null)
            {
                UIEventListener.Get(clickPartDetailGo).onClick = OnClickPartDetail;
            }
        }

        /// <summary>
        /// Casts the shared pluginData, which throws InvalidCastException if the owner attached
        /// data of another type. It is virtual so derived views can supply their own data access.
        /// </summary>
        public virtual IconPluginData GetPluginData()
        {
            return (IconPluginData)pluginData;
        }

		public override void Refresh()
		{
			// A null item ends the refresh after logging, and every widget keeps whatever it
			// showed before.
			UICopyItem itemData = GetPluginData().GetItemData();
			if(itemData == null)
			{
				Debug.LogError("IconPlugin data is null");
				return;
			}
			if(sp != null)
			{
				sp.spriteName = itemData.m_strIcon;
			}
            if (name != null)
            {
                name.text = itemData.m_strName;
            }
            if (effectDes != null)
            {
                effectDes.text = itemData.GetEffectDescription();
            }
            if(itemDes != null)
            {
                itemDes.text = itemData.GetItemDescription();
            }
			if (quality != null)
            {
                // SetQuality builds a zero-padded frame sprite name from the numeric quality. See
                // its worked example below.
                SetQuality(quality, itemData.m_nQuality);
            }
            if (fiveSp != null)
            {
                fiveSp.spriteName = GetFiveElementSpName(itemData.fiveElements);
            }

            // The gate item table row is keyed by the same item id. Its forbid flag decides the
            // PvP tag below.
            StrucCTblGateItemDev tblGateItemDev = tablemgr.Instance.g_oTblGateItemDev.Get(itemData.m_nItemID);
            if (pveTag != null)
            {
                // The PvE tag is turned on for every item, whatever the table row holds.
                pveTag.SetActive(true);
            }
            if (pvpTag != null)
            {
                // The PvP tag shows only when the flag string is exactly "0". Any other text hides
                // it.
                pvpTag.SetActive(tblGateItemDev.m_strForbidPvpUse == "0");
            }
            // Repositioning runs last so the grid arranges its children after both tags have taken
            // their final visibility.
            if (this.m_grid != null)
            {
                this.m_grid.Reposition();
            } 

		}

        void OnClickDetail(GameObject go)
        {
            // Sends the panel name with the item object as the payload. The receiver picks the
            // panel by that name string.
            Messenger.Broadcast<string,object>(DgMsgID.UI_SHOW_PANEL, "UICopyItemDetailCtrl", GetPluginData().GetItemData());
        }

        /// <summary>
        /// Sends the same message as OnClickDetail, but targets the get-path panel and passes the
        /// item's part data instead of the item itself.
        /// </summary>
        void OnClickPartDetail(GameObject go)
        {
            //显示装备产出入口  
            Messenger.Broadcast<string, object>(DgMsgID.UI_SHOW_PANEL, "UIItemGetPathCtrl", GetPluginData().GetItemData().GetPartData());
        }

        /// <summary>
        /// Maps an attribute to its icon sprite name. AttrID.max, and any value without a case,
        /// returns an empty string.
        /// </summary>
        public static string GetAttrSpName(AttrID ID)
        {
            string Name = "";
            switch (ID)
            {
                case AttrID.atk:
                    Name = "jj_gj";
                    break;
                case AttrID.def:
                    Name = "jj_fy";
                    break;
                case AttrID.hp:
                    Name = "jj_sm";
                    break;
                case AttrID.max:
                    break;


            }
            return Name;
        }

        /// <summary>
        /// Returns the localisation key for a job, not the displayed text. An unmatched job gives
        /// an empty string.
        /// </summary>
        public static string GetJobName(BuddyJob job)
        {
            string name = "";
            switch (job)
            {
                case BuddyJob.WARRIOR:
                    name = "key_Hero_Occupation_01";
                    break;
                case BuddyJob.TANK:
                    name = "key_Hero_Occupation_02";
                    break;
                case BuddyJob.MAGIC:
                    name = "key_Hero_Occupation_03";
                    break;
                case BuddyJob.ASSASSIN:
                    name = "key_Hero_Occupation_04";
                    break;
                case BuddyJob.HELPER:
                    name = "key_Hero_Occupation_05";
                    break;
                case BuddyJob.SHOOT:
                    name = "key_Hero_Occupation_06";
                    break;
            }

            return name;
        }

        /// <summary>
        /// Returns the localisation key for an element. FiveElements.NONE and other unmatched
        /// values give an empty string, unlike the sprite lookups below, which map NONE to a
        /// sprite.
        /// </summary>
        public static string GetFiveElementName(FiveElements ele)
        {
            string name = "";

            switch (ele)
            {
                case FiveElements.GOLD:
                    name = "key_Hero_Element_01";
                    break;
                case FiveElements.WOOD:
                    name = "key_Hero_Element_02";
                    break;
                case FiveElements.WATER:
                    name = "key_Hero_Element_03";
                    break;
                case FiveElements.FIRE:
                    name = "key_Hero_Element_04";
                    break;
                case FiveElements.SOIL:
                    name = "key_Hero_Element_05";
                    break;
            }

            return name;
        }

        /// <summary>
        /// Appends the quality number without padding, so quality 3 gives "cmn_daojukuang3".
        /// Compare SetQuality, which pads.
        /// </summary>
        public static string GetQualitySpriteName(int quality)
        {
            return string.Format("cmn_daojukuang{0}", quality);
        }

        /// <summary>
        /// Uses the same unpadded pattern for the round background, so 2 gives
        /// "cmn_item_round_bg2".
        /// </summary>
        public static string GetQualitySpriteName_round(int quality)
        {
            return string.Format("cmn_item_round_bg{0}", quality);
        }

        /// <summary>
        /// Large grade mark. Only grades S, A and B have a sprite, and every other grade returns an
        /// empty string.
        /// </summary>
        public static string GetQulityMarkSp119(EntityGrade grade)
        {
            switch (grade)
            {
                case EntityGrade.EntityGrade_S:
                    return "RoleQuality_S_119x119";

                case EntityGrade.EntityGrade_A:
                    return "RoleQuality_A_119x119";

                case EntityGrade.EntityGrade_B:
                    return "RoleQuality_B_119x119";
            }
            return "";
        }
        /// <summary>
        /// Small counterpart of GetQulityMarkSp119, with the same three grades and the same empty
        /// fallback.
        /// </summary>
        public static string GetQulityMarkSp(EntityGrade grade)
        {
            switch (grade)
            {
                case EntityGrade.EntityGrade_S:
                    return "RoleQuality_S_57x57";

                case EntityGrade.EntityGrade_A:
                    return "RoleQuality_A_57x57";

                case EntityGrade.EntityGrade_B:
                    return "RoleQuality_B_57x57";
            }
            return "";
        }

        /// <summary>
        /// Pads single-digit qualities to two digits and appends them to a prefix that already ends
        /// in "_0". Quality 3 becomes "03" and the name ends "_003", while 12 stays "12" and the
        /// name ends "_012".
        /// </summary>
        public static void SetQuality(UISprite sp, int quality)
        {
            if (sp == null)
                return;

            string str = "";
            if (quality < 10)
            {
                str = "0" + quality.ToString();
            }
            else
            {
                str = quality.ToString();
            }

            sp.spriteName = "01_db_touxiangkuangdiban_0" + str;
        }

        /// <summary>
        /// Small element sprite used by Refresh. NONE has its own sprite here, so only values with
        /// no case give an empty string.
        /// </summary>
        public static string GetFiveElementSpName(FiveElements type)
        {
            string name = "";
            switch (type)
            {
                case FiveElements.GOLD:
                    name = "wuxing_jin";
                    break;
                case FiveElements.WOOD:
                    name = "wuxing_mu";
                    break;
                case FiveElements.WATER:
                    name = "wuxing_shui";
                    break;
                case FiveElements.FIRE:
                    name = "wuxing_huo";
                    break;
                case FiveElements.SOIL:
                    name = "wuxing_tu";
                    break;
                case FiveElements.NONE:
                    name = "wuxing_wu";
                    break;
            }
            return name;
        }

        public static string GetUGUIFiveElementSpNameBg(FiveElements type)//中角
        {
            string name = "";
            switch (type)
            {
                case FiveElements.GOLD:
                    name = "FiveEle_jin_48x48";
                    break;
                case FiveElements.WOOD:
                    name = "FiveEle_mu_48x48";
                    break;
                case FiveElements.WATER:
                    name = "FiveEle_shui_48x48";
                    break;
                case FiveElements.FIRE:
                    name = "FiveEle_huo_48x48";
                    break;
                case FiveElements.SOIL:
                    name = "FiveEle_tu_48x48";
                    break;
                case FiveElements.NONE:
                    name = "FiveEle_tu_48x48";//之前无故被策划重名，不清楚原资源是哪个，暂时改为土
                    break;
            }
            return name;
        }

        /// <summary>
        /// Large variant. Here NONE falls back to the gold sprite, whereas the 48x48 variant above
        /// falls back to the soil sprite.
        /// </summary>
        public static string GetUGUIFiveElementSpName(FiveElements type)//大图
        {
            string name = "";
            switch (type)
            {
                case FiveElements.GOLD:
                    name = "FiveEle_jin_62x62";
                    break;
                case FiveElements.WOOD:
                    name = "FiveEle_mu_62x62";
                    break;
                case FiveElements.WATER:
                    name = "FiveEle_shui_62x62";
                    break;
                case FiveElements.FIRE:
                    name = "FiveEle_huo_62x62";
                    break;
                case FiveElements.SOIL:
                    name = "FiveEle_tu_62x62";
                    break;
                case FiveElements.NONE:
                    name = "FiveEle_jin_62x62";
                    break;
            }
            return name;
        }

        /// <summary>
        /// Mid-size element sprite, where NONE again resolves to the gold sprite.
        /// </summary>
        public static string GetUGUIMidFiveElementSpName(FiveElements type)
        {
            string name = "";
            switch (type)
            {
                case FiveElements.GOLD:
                    name = "Five_jin";
                    break;
                case FiveElements.WOOD:
                    name = "Five_mu";
                    break;
                case FiveElements.WATER:
                    name = "Five_shui";
                    break;
                case FiveElements.FIRE:
                    name = "Five_huo";
                    break;
                case FiveElements.SOIL:
                    name = "Five_tu";
                    break;
                case FiveElements.NONE:
                    name = "Five_jin";
                    break;
            }
            return name;
        }

        /// <summary>
        /// Job icon sprite, the image counterpart of GetJobName's localisation key. An unmatched
        /// job returns an empty string.
        /// </summary>
        public static string GetUGUIJobSpName(BuddyJob type)
        {
            string name = "";
            switch (type)
            {
                case BuddyJob.WARRIOR:
                    name = "img_zhiye_zhanshi";
                    break;
                case BuddyJob.TANK:
                    name = "img_zhiye_tank";
                    break;
                case BuddyJob.MAGIC:
                    name = "img_zhiye_fashi";
                    break;
                case BuddyJob.ASSASSIN:
                    name = "img_zhiye_cike";
                    break;
                case BuddyJob.HELPER:
                    name = "img_zhiye_fuzhu";
                    break;
                case BuddyJob.SHOOT:
                    name = "img_zhiye_sheshou";
                    break;
            }
            return name;
        }

        /// <summary>
        /// Unpadded like GetQualitySpriteName, so 4 gives "common_daojukuang4_yuan".
        /// </summary>
        public static string GetCircleQuality(int _qulity)
        {
            return string.Format("common_daojukuang{0}_yuan", _qulity);
        }

        /// <summary>
        /// Picks a colour band by comparing power with int-truncated multiples of standard. With
        /// standard 1000 the cut points are 1300, 1200, 1000, 800 and 700. Power 1250 falls in the
        /// second band, 1001 to 1199 in the third, exactly 1000 gives white, 850 lands just below
        /// standard and 650 in the last band. Truncation can merge cut points. With standard 1 the
        /// first three are all 1, so power 1 lands in the top band and power 0 just below standard.
        /// </summary>
        public static Color GetPowerColor(long _power, int standard)
        {
            if (_power >= (int)(standard *1.3f))
            {
                return new Color(03 / 255.0f, 208 / 255.0f, 133 / 255.0f);
            }
            else if (_power >= (int)(standard * 1.2f) && _power < (int)(standard* 1.3f))
            {
                return new Color(101 / 255.0f, 248 / 255.0f, 97 / 255.0f);
            }
            else if (_power > (int)(standard * 1.0f) && _power < (int)(standard * 1.2f))
            {
                return new Color(176/ 255.0f, 251 / 255.0f, 143 / 255.0f);
            }
            else if (_power == (int)(standard * 1.0f))
            {
                // Only an exact match reaches this band, because the band above requires power
                // strictly greater than standard.
                return new Color(255 / 255.0f, 255 / 255.0f, 255 / 255.0f);
            }
            else if (_power >= (int)(standard * 0.8f) && _power < (int)(standard * 1))
            {
                return new Color(251 / 255.0f, 140 / 255.0f, 96 / 255.0f);
            }
            else if (_power >= (int)(standard * 0.7f) && _power < (int)(standard * 0.8f ))
            {
                return new Color(255 / 255.0f, 94 / 255.0f, 113 / 255.0f);
            }
            else if (_power < (int)(standard * 0.7f ))
            {
                return new Color(207 / 255.0f, 38 / 255.0f, 78 / 255.0f);
            }
            // Reached only when none of the bands above matched. It returns the same white as the
            // exact-standard case.
            return new Color(255 / 255.0f, 255 / 255.0f, 255 / 255.0f);
        }
    }
}
