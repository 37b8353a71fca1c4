/*
 * Fills one row of the battle pass ranking list from a RankItem2: a rank badge or number, the
 * player's head, name, title, score, like count and a server area number, plus a like button.
 * InitView sets everything for a new entry, and refreshLikely later updates only the like state of
 * the row whose id matches the stored item. A like button click is passed to the callback given at
 * construction, along with the stored item, but only while bCanLikely is true. The player head
 * widget is bound to its node in SetObjUI, so that must have happened before InitView fills it.
 */
using GameData;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UEGUI;
using Global;
using GameModel;
using UnityEngine.Events;
using protocol;

namespace JalreRia
{
    public class UGUI_battlePass_RankItem : UE_battlePass_RankItem_base
    {
        private UGUIBase parentView;
		/// <summary>
		/// Receives the row's item when the like button is clicked; when it is null, clicks do
		/// nothing.
		/// </summary>
		private Action<RankItem2> curEvent; 
        /// <summary>
        /// Last item passed to InitView. refreshLikely matches rows by its id and the click
        /// callback receives it, so it is null for a row set up with no item.
        /// </summary>
        private RankItem2 curItem;
        private UGUI_Common_playerHead playerHead = new UGUI_Common_playerHead();
        /// <summary>
        /// Gate for the like callback. Each InitView resets it to true, and it is cleared when the
        /// button is shown gray because lastNum is zero or below. refreshLikely can clear it but
        /// never sets it back.
        /// </summary>
        private bool bCanLikely = true;
        
        public UGUI_battlePass_RankItem(GameObject obj,UGUIBase parent,Action<RankItem2> callback)
        {
            Create(obj);
            parentView = parent;
			curEvent = callback;
        }

        public override void SetObjUI(GameObject objUI)
        {
            base.SetObjUI(objUI);
            // The head widget is bound here, once the row's UI object is set, so that InitView can
            // fill it later.
            playerHead.Create(cont_playerHeadNode50.gameObject);
        }

        /// <summary>
        /// bShow controls the background badge and the whole like section. likelyList holds the ids
        /// already liked and lastNum the likes still available. A null item or rank 0 shows the
        /// unranked label; with a null item, every text below keeps its previous value.
        /// </summary>
        public void InitView(RankItem2 item, bool bShow, List<long> likelyList,int lastNum)
        {
            curItem = item;
            bCanLikely = true;
            if (item == null || item.rank == 0)
            {
                if (bShow)
                {
                    img_common_paiming01di.gameObject.SetActive(false);
                }
                img_paiming_numdi.gameObject.SetActive(false);
                img_icon_paiming01.gameObject.SetActive(false);
                img_txt_weishangbang.gameObject.SetActive(true);
				parentView.SetLanguageSprite(img_txt_weishangbang, "nobattle", "text_unranked");
            }
            else if(item.rank <= 3)
            {
                if (bShow)
                {
                    img_common_paiming01di.gameObject.SetActive(true);
					// The top three ranks use per-rank sprites: rank 2 loads common_paiming02di
					// here and icon_paiming102 below.
					parentView.SetSprite(img_common_paiming01di, "ugui_battlepass_atlas", string.Format("common_paiming0{0}di",item.rank));
                }
                
                img_paiming_numdi.gameObject.SetActive(false);
                img_icon_paiming01.gameObject.SetActive(true);
				parentView.SetSprite(img_icon_paiming01,"ugui_battlepass_atlas",string.Format("icon_paiming10{0}",item.rank));
                img_txt_weishangbang.gameObject.SetActive(false);
            }
            else
            {
                if (bShow)
                {
                    img_common_paiming01di.gameObject.SetActive(false);
                }
                // From rank 4 on, the rank is shown as plain text; for example, rank 17 displays
                // "17".
                img_paiming_numdi.gameObject.SetActive(true);
                txt_paiming_num0_9.text = item.rank.ToString();
                txt_paiming_num0_9.Visible(true);
                img_icon_paiming01.gameObject.SetActive(false);
                img_txt_weishangbang.gameObject.SetActive(false);
            }
            if (item != null)
            {
                // Any field not found in the profile keeps the default of a new MasterShowInfo.
                MasterShowInfo masterShowInfo = new MasterShowInfo();
		        if (item.profile != null) 
                {
                    string name = "";
                    // Profile items are matched by ID. If an ID appears twice, the later value
                    // wins, and other IDs are ignored.
                    foreach (ProfileItem pItem in item.profile.profile_items) 
                    {
                        if (pItem.ID == (int)ProfileProp.PROP_PROFILE_MASTER_TITLE) 
                        {
                            masterShowInfo.title_id = (int)pItem.int_value;
                            continue;
                        }

                        if (pItem.ID == (int)ProfileProp.PROP_PROFILE_AVATAR) 
                        {
                            masterShowInfo.image = (int)pItem.int_value; 
                            continue;
                        }

                        if (pItem.ID == (int)ProfileProp.PROP_PROFILE_AVATAR_FRAME)
                        {
                            masterShowInfo.head_frame = (int)pItem.int_value;
                            continue;
                        }

                        if(pItem.ID == (int)ProfileProp.PROP_PROFILE_HEAD3D_ICON) 
                        {
                            masterShowInfo.head_icon = (int)pItem.int_value;
                            continue;
                        }

                        if (pItem.ID == (int)ProfileProp.PROP_PROFILE_NAME)
                        {
                            name = pItem.str_value;
                            continue;
                        }
                    }
                    // Head, name and title are refreshed only when a profile is present, so a
                    // reused row with no profile keeps the previous player's values.
                    playerHead.InitView(masterShowInfo,parentView);
                    txt_name_h34_t5.text = name;

                    #region 称号
                    string strDesignationAtlas = "";
                    string strDesignationState = "";
                    // The title image is hidden when the lookup fails or returns an empty atlas or
                    // sprite name.
                    if (!ModelLayer.Instance.playerModel.m_MasterModel.GetMasterDesignation(masterShowInfo.title_id, ref strDesignationAtlas, ref strDesignationState)
                        || string.IsNullOrEmpty(strDesignationAtlas) || string.IsNullOrEmpty(strDesignationState))
                    {
                        img_chenhao_626002_size50.gameObject.SetActive(false);
                    }
                    else
                    {
                        img_chenhao_626002_size50.gameObject.SetActive(true);
                        parentView.SetSprite(img_chenhao_626002_size50, strDesignationAtlas, strDesignationState, false);
                    }
                    #endregion
                    
                }
                txt_dengji_h34_t5.text = item.score.ToString();
                txt_dianzan_h34_t5.text = item.belike.ToString();
                if (bShow)
                {
                    // If the item is already liked, the button is hidden and the liked label
                    // shown. If not, the button is shown; when no likes remain it is grayed, its
                    // effect is turned off and its clicks are blocked.
                    bool bHas = (likelyList != null && likelyList.Contains(item.id));
                    if (bHas)
                    {
                        btn_dianzan.Visible(false);
                    }
                    else
                    {
                        btn_dianzan.Visible(true);
                        if (lastNum > 0)
                        {
                            btn_dianzan.SetGray(false);
                            eff_dianzan.Visible(true);
                        }
                        else
                        {
                            btn_dianzan.SetGray(true);
                            bCanLikely = false;
                            eff_dianzan.Visible(false);
                        }
                    }
                    txt_yidianzan_h34_t5.Visible(bHas);
                }
                else
                {
                    btn_dianzan.Visible(false);
                    txt_yidianzan_h34_t5.Visible(false);
                }
                
                // The area number is digits three to six of the id, parsed as an integer, so the
                // id must have at least six digits. For example, id 1200350001 gives "0035", which
                // is shown as 35 in the prompt's format.
                txt_qufu_h22_t4.text = string.Format(PromptData.GetPrompt("GuildPromotion_Area"), Int32.Parse(item.id.ToString().Substring(2, 4)));
            }
        }


        /// <summary>
        /// Updates only the like button, the liked label and the like count, and only while the
        /// row's object is active. An inactive row, or one whose id is not in curInfo.rank_items,
        /// is left unchanged. Unlike InitView, it ignores bShow and does not reset bCanLikely.
        /// </summary>
        public void refreshLikely(RankInfo2 curInfo, List<long> likelyList, int lastNum)
        {
            if (m_objUI != null && m_objUI.activeSelf)
            {
                foreach (RankItem2 item in curInfo.rank_items)
                {
                    if (curItem != null && curItem.id == item.id)
                    {
                        bool bHas = (likelyList != null && likelyList.Contains(item.id));
                        if (bHas)
                        {
                            btn_dianzan.Visible(false);
                        }
                        else
                        {
                            btn_dianzan.Visible(true);
                            if (lastNum > 0)
                            {
                                btn_dianzan.SetGray(false);
                                eff_dianzan.Visible(true);
                            }
                            else
                            {
                                btn_dianzan.SetGray(true);
                                bCanLikely = false;
                                eff_dianzan.Visible(false);
                            }
                        }
                        txt_yidianzan_h34_t5.Visible(bHas);
                        txt_dianzan_h34_t5.text = item.belike.ToString();
                    }
                }
            }

        }



        /// <summary>
        /// A grayed button still receives clicks; bCanLikely is what stops them from reaching the
        /// callback.
        /// </summary>
        public override void On_ClickBtn_dianzan(GameObject btnGo)
        {
            base.On_ClickBtn_dianzan(btnGo);
            if (curEvent != null && bCanLikely)
            {
                curEvent(curItem);
            }
        }


        public void Hide()
        {
			// Detaches the click handler, so later clicks on this row's button no longer reach the
			// callback.
			btn_dianzan.RemoveClickAction(On_ClickBtn_dianzan);
        }

    }
}
