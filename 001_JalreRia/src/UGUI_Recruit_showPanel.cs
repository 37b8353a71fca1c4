/*
 * Fills the hero showcase view from an item id and routes the player back to wherever the hero
 * came from. Show expects an object array holding the item type id and a BuddyGetType. It looks
 * the item up in the item table, and for two item types resolves the hero data behind it. It then
 * sets the name, element, quality, description and a localized name image. The back button asks
 * for the controller's window to be destroyed, then broadcasts the message tied to the stored
 * BuddyGetType. Hide always broadcasts that the recruit hero panel was hidden.
 */
using System;
using Global;
using UnityEngine;
using UnityEngine.UI;
using GameData;
using LitJson;

namespace JalreRia
{
    public class UGUI_Recruit_showPanel : UE_Recruit_show
    {
        /// <summary>
        /// Defaults to Recruit, so if Show never receives a valid argument, the back button returns
        /// to the recruit reward message.
        /// </summary>
        private BuddyGetType buddyGetType = BuddyGetType.BuddyGetType_Recruit;
        /// <summary>
        /// Calls only OnCreate, which registers the back button, and does not run any base Create.
        /// </summary>
        public  override bool Create()
        {
            return OnCreate();
        }

        /// <summary>
        /// Maps an element to its 62x62 sprite name. Any value outside the five listed falls back
        /// to the jin sprite, the same as FiveElements_Jin.
        /// </summary>
        string GetSpriteNameEle(FiveElements ele)
        {
            string spriteName = "FiveEle_jin_62x62";
            if (ele == FiveElements.FiveElements_Jin)
            {
                spriteName = "FiveEle_jin_62x62";
            }
            else if (ele == FiveElements.FiveElements_Mu)
            {
                spriteName = "FiveEle_mu_62x62";
            }
            else if (ele == FiveElements.FiveElements_Shui)
            {
                spriteName = "FiveEle_shui_62x62";
            }
            else if (ele == FiveElements.FiveElements_Huo)
            {
                spriteName = "FiveEle_huo_62x62";
            }
            else if (ele == FiveElements.FiveElements_Tu)
            {
                spriteName = "FiveEle_tu_62x62";
            }
            return spriteName;
        }
        public override void Show(System.Object arg=null)
        {
            base.Show(arg);

            // The argument must be an object array with at least two entries, [0] a boxed int item
            // id and [1] a BuddyGetType. A shorter array or a non-array skips everything below,
            // and entries of other types make the casts throw.
            System.Object[] objarr = arg as System.Object[];
            if (objarr != null && objarr.Length > 1)
            {
                int itemTypeID = (int)(objarr[0]);
                buddyGetType = (BuddyGetType)(objarr[1]);

                Tableload.StrucCTblItem tblItem = tablemgr.Instance.g_oTblItem.Get(itemTypeID);

                // Only items of type 26 or 17 fill the panel, and their m_nConvertID is read as a
                // buddy template id; other item types leave the view as base.Show left it.
                if (tblItem.m_nType == 26 || tblItem.m_nType == 17)
                {
                    BuddyJH buddyJH = DataLayer.Instance.entityTempData.GetBuddyJhByTplID(tblItem.m_nConvertID);

                    txt_name.GetComponent<UGUITMPHDLabel>().text = buddyJH.strName;

                    var heroTpl = DataLayer.Instance.entityTempData.GetheroTempData(buddyJH.templateid);
                    // Without a hero template the element image keeps its previous sprite.
                    if (heroTpl!=null)
                    {
                        string strSpriteName = GetSpriteNameEle((FiveElements)heroTpl.nFiveElements);
                        this.SetSprite(img_huo_big, "uicommon_atlas", strSpriteName);
                    }

                    string strSprname = "";

                    // SSR maps to S, SR to A and R to B; any other grade also shows S.
                    switch (buddyJH.grade)
                    {
                        case EntityGrade.EntityGrade_SSR:
                            {
                                strSprname = "RoleQuality_S_119x119";
                            }
                            break;
                        case EntityGrade.EntityGrade_SR:
                            {
                                strSprname = "RoleQuality_A_119x119";
                            }
                            break;
                        case EntityGrade.EntityGrade_R:
                            {
                                strSprname = "RoleQuality_B_119x119";
                            }
                            break;
                        default:
                            {
                                strSprname = "RoleQuality_S_119x119";
                            }
                            break;
                    }

                    this.SetSprite(img_pinzhi03, strSprname);

                    txt_name.GetComponent<UGUITMPHDLabel>().text = buddyJH.strName;
                    txt_shuoming_h30.GetComponent<UGUITMPHDLabel>().text = buddyJH.strBuddyDesc;
                    // "#00" pads the template id to at least two digits, so id 7 gives "name_07"
                    // and id 123 gives "name_123".
                    SetLanguageSprite(img_buddyName, "nobattle", string.Format("name_{0}", buddyJH.templateid.ToString("#00")));
                }
            }
        }
        public override void RefreshUI(System.Object arg=null)
        {
            base.RefreshUI(arg);
        }

        public override void Hide()
        {
            base.Hide();
            // Broadcast after base.Hide, on every hide and not only when the back button is used.
            Messenger.Broadcast(DgMsgID.MSG_RECRUITHIDERECRUITHEROUIPANEL);
        }
        public override void OnDestroy()
        {
            base.Destroy();
        }

        protected override void OnUpdate()
        {
            base.OnUpdate();
        }

        public override void On_ClickBtn_back(GameObject btnGo)
        {
            base.On_ClickBtn_back(btnGo);
            // The string names the controller type whose window is to be destroyed; it has to
            // match UGUI_Recruit_showCtrl exactly.
            Messenger.Broadcast<string>(DgMsgID.MSG_UGUI_DESTORYWINDOW, "UGUI_Recruit_showCtrl");

            // Each source type reopens its own caller through a distinct message; an unlisted type
            // sends nothing beyond the destroy request.
            switch (buddyGetType)
            {
                case BuddyGetType.BuddyGetType_Recruit:
                    Messenger.Broadcast(DgMsgID.MSG_SHOWRECRUITREWARD);
                    break;
                case BuddyGetType.BuddyGetType_btnReward:
                    Messenger.Broadcast(DgMsgID.MSG_BTNGIFTREWARD);
                    break;
                case BuddyGetType.BuddyGetType_tipsReward:
                    Messenger.Broadcast(DgMsgID.MSG_TIPSREWARD);
                    break;
                case BuddyGetType.BuddyGetType_copyDropPrize:
                    Messenger.Broadcast(DgMsgID.MSG_COPYDROPPRIZE); 
                    break;
                default:
                    break;
            }
        }
    }
}
