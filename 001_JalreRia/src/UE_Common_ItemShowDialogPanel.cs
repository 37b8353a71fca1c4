/*
 * Fills a reward-item dialog from a List<ItemRewardData> passed to Show. Each scroll-view row gets
 * its count, a quality frame, an icon from an atlas chosen by item type, a fragment badge and, for
 * hero or partner fragments, a five-element sprite found through the converted hero template. Rows
 * read the item table by id, so every id in the list must resolve there. Closing calls the base
 * close and then broadcasts a destroy message naming the dialog's controller.
 */
using UnityEngine;
using UnityEngine.UI;
using GameData;
using GameModel;
using LitJson;
using System.Collections.Generic;
using UEGUI;

namespace JalreRia
{
    public class UE_Common_ItemShowDialogPanel : UE_Common_itemShowDialog
    {
        /// <summary>
        /// OnCreate runs before base.Create, so whatever it sets up is already in place when the
        /// base creation runs.
        /// </summary>
        public override bool Create()
        {
            OnCreate();
            return base.Create();
        }

        public override void Destroy()
        {
            base.Destroy();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
            // Any other argument type, null or an empty list falls to the else branch and shows
            // zero rows.
            List<ItemRewardData> arrItme = arg as List<ItemRewardData>;
            if (arrItme != null && arrItme.Count > 0)
            {
                // itemCount is set before the loop reads content.childCount, and child i is then
                // filled from list entry i, so rows and list entries match by position.
                cont_ScrollView.itemCount = arrItme.Count;
                Transform content = cont_ScrollView.scrollRect.content;
                for (int i = 0; i < content.childCount; i++)
                {
                    ItemRewardData itemData = arrItme[i];
                    Transform child = content.GetChild(i);
                    int itemID = itemData.itemId;
                    Tableload.StrucCTblItem itemTable = tablemgr.Instance.g_oTblItem.Get(itemID);
                    UEImage img_daojukuang_big_common_daojukuang7 = child.FindUEComponent<UEImage>("daojukuang_big/common_daojukuang7");
                    UEImage img_daojukuang_big_icon = child.FindUEComponent<UEImage>("daojukuang_big/icon");
                    UEImage img_daojukuang_big_suipian = child.FindUEComponent<UEImage>("daojukuang_big/suipian");
                    UETMPText txt_daojukuang_big_shuliang_h30 = child.FindUEComponent<UETMPText>("daojukuang_big/shuliang_h30");
                    UEImage img_daojukuang_big_wuxing_huo = child.FindUEComponent <UEImage>("daojukuang_big/wuxing/huo");
                    txt_daojukuang_big_shuliang_h30.text =  string.Format("x{0}", itemData.itemNum);
                    // The frame sprite name is the prefix plus the table quality, so quality 3
                    // gives cmn_daojukuang3 from uicommon_atlas.
                    string fileName = string.Format("cmn_daojukuang{0}", itemTable.m_nQuality);
                    SetSprite(img_daojukuang_big_common_daojukuang7, "uicommon_atlas", fileName);
                    string atlasName = UEItemIcon.GetAtlasNameByType(itemTable.m_nType);
                    SetSprite(img_daojukuang_big_icon, atlasName, itemTable.m_strIcon);
                    if (itemTable.m_nType == (uint)GameData.eItemType.HERO_SUIPIAN)
                    {
                        img_daojukuang_big_suipian.gameObject.SetActive(true);
                    }
                    else
                    {
                        img_daojukuang_big_suipian.gameObject.SetActive(false);
                    }
                    // Hero and partner fragments both show the element badge, but only hero
                    // fragments show the fragment badge above. The element comes from the hero
                    // template whose id is the item's m_nConvertID.
                    if (itemTable.m_nType == (int)eItemType.HERO_SUIPIAN || itemTable.m_nType == (int)eItemType.PARTNER_SUIPIAN)
                    {
                        img_daojukuang_big_wuxing_huo.gameObject.SetActive(true);
                        GameData.HeroTplData hero = GameData.DataLayer.Instance.entityTempData.GetheroTempData(itemTable.m_nConvertID);
                        string spriteName = GetSpriteNameEle((FiveElements)hero.nFiveElements);
                        SetSprite(img_daojukuang_big_wuxing_huo, "uicommon_atlas", spriteName);
                    }
                    else
                    {
                        img_daojukuang_big_wuxing_huo.gameObject.SetActive(false);
                    }
                }
            }
            else
            {
                cont_ScrollView.itemCount = 0;
            }
            txt_title.GetComponent<UGUITMPHDLabel>().text = "KEY_1270";
        }

        /// <summary>
        /// Maps an element to its badge sprite name. Any value not matched below, including the
        /// sixth case listed in the comment, keeps the gold sprite set as the default.
        /// </summary>
        private string GetSpriteNameEle(FiveElements ele)
        {
            //金 木 水 火 土 无
            string spriteName =  "FiveEle_jin_48x48";
            if (ele == FiveElements.FIVE_GOLD)
            {
                spriteName = "FiveEle_jin_48x48";
            }
            else if (ele == FiveElements.FIVE_WOOD)
            {
                spriteName = "FiveEle_mu_27";
            }
            else if (ele == FiveElements.FIVE_WATER)
            {
                spriteName = "FiveEle_shui_48x48";
            }
            else if (ele == FiveElements.FIVE_FIRE)
            {
                spriteName = "FiveEle_huo_48x48";
            }
            else if (ele == FiveElements.FIEV_SOIL)
            {
                spriteName = "FiveEle_tu_48x48";
            }
            return spriteName;
        }

        public override void Hide()
        {
            base.Hide();

        }

        public override void On_ClickBtn_guanbi(GameObject btnGo)
        {
            base.On_ClickBtn_guanbi(btnGo);
            // Broadcasting the controller name after the base close lets UIMSG_UIDESTROY listeners
            // tear down the dialog's controller by name.
            Global.Messenger.Broadcast<string>(Global.DgMsgID.UIMSG_UIDESTROY, "UE_Common_ItemShowDialogCtrl");

        }

    }
}
