/*
 * Draws one rank challenge entry card and forwards chest clicks. SetObjUI binds three player head
 * widgets to fixed containers, and InitView fills the title, the state containers chosen by
 * status, up to three top players and the visibility of the reward chest. InitView stores the
 * entry and callback so the chest button can send that entry back to the panel. Status 0 shows the
 * start and end dates, any other status shows player slots, status 2 also shows the time tip, and
 * the chest appears only for an unclaimed status 2 reward.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using UnityEngine.EventSystems;
using UEGUI;
using System.Collections.Generic;
using GameData;
using protocol;
using System;

namespace JalreRia
{
    public class UGUI_ActivityTemp_RankChallengeItem : UE_ActivityTemp_RankChallengeItem_base
    {
        /// <summary>
        /// One head widget per top slot, in the same order as the containers 75, 65 and _66 used in
        /// InitView.
        /// </summary>
        UGUI_Common_playerHead playerHead1 = new UGUI_Common_playerHead();
        UGUI_Common_playerHead playerHead2 = new UGUI_Common_playerHead();
        UGUI_Common_playerHead playerHead3 = new UGUI_Common_playerHead();

        /// <summary>
        /// Stored by InitView for use by the chest button handler.
        /// </summary>
        protocol.CampaignRankTopInfo CurItem;
        Action<protocol.CampaignRankTopInfo> CurCallback;

        /// <summary>
        /// The heads are bound to their containers here, so InitView can fill them later.
        /// </summary>
        public override void SetObjUI(GameObject objUI)
        {
            base.SetObjUI(objUI);
            playerHead1.Create(cont_playerHeadNode_75.gameObject);
            playerHead2.Create(cont_playerHeadNode_65.gameObject);
            playerHead3.Create(cont_playerHeadNode__66.gameObject);
        }
        public void InitView(protocol.CampaignRankTopInfo item, GameModel.ActivityModule_base module, UGUIBase view, Action<protocol.CampaignRankTopInfo> callback)
        {
            CurCallback = callback;
            CurItem = item;
            string txt = "";
            // Same rule as the panel title: a name containing "key_" in any case is looked up as a
            // language key.
            if (module.name.ToLower().Contains("key_"))
            {
                DataLayer.Instance.languageData.GetLanguageTextValue(module.name, ref txt);
                txt_title_s44_t4.text = txt;
            }
            else
            {
                txt_title_s44_t4.text = module.name;
            }
            // The cont_kaizhan container is shown only for status 1.
            cont_kaizhan_size80.gameObject.SetActive(item.status == 1);
            //开启状态
            if (item.status == 0)
            {
                cont_kaiqi.gameObject.SetActive(true);
                cont_jiaose.gameObject.SetActive(false);
                cont_tishi_time.gameObject.SetActive(false);
                //设置开始结束时间
                DateTime startTime = GameData.TimeUtil.ConvertIntDateTime(module.start_time);
                DateTime endTime = GameData.TimeUtil.ConvertIntDateTime(module.end_time);
                txt_title_h34_t2.text = string.Format(
                    PromptData.GetPrompt("ExchangeActTimeDes")
                    , startTime.Month
                    , startTime.Day
                    , endTime.Month
                    , endTime.Day
                    );
            }
            else
            {
                cont_kaiqi.gameObject.SetActive(false);
                cont_jiaose.gameObject.SetActive(true);
                // A status other than 0, 1 or 2 leaves cont_tishi_time as it was from an earlier
                // InitView.
                if (item.status == 1)
                {
                    cont_tishi_time.gameObject.SetActive(false);
                }
                else if (item.status == 2)
                {
                    cont_tishi_time.gameObject.SetActive(true);
                }

                // These four lists are indexed together, so slot i uses ues[i], conts[i],
                // playerHeads[i] and texts[i].
                List<UEGUI.UEContainer> ues = new List<UEContainer>() { cont_01, cont_02, cont_03 };
                List<UEGUI.UEContainer> conts = new List<UEContainer>() { cont_playerHeadNode_75, cont_playerHeadNode_65, cont_playerHeadNode__66 };
                List<UGUI_Common_playerHead> playerHeads = new List<UGUI_Common_playerHead>() { playerHead1, playerHead2, playerHead3 };
                List<UEGUI.UETMPText> texts = new List<UETMPText>() { txt_name_h28_t1, txt_name_h26_t1, txt_name_h26_t1_1 };
                for (int i = 0; i < playerHeads.Count; i++)
                {
                    // Slots past the end of rank_items show the KEY_1256 text with the head
                    // container hidden; for example, two rank items leave slot 2 as a placeholder.
                    if (item.rank_items.Count > i)
                    {
                        CampaignRankItem rankItem = item.rank_items[i];
                        // A missing profile hides the slot and its name, and the head container
                        // keeps its earlier state.
                        if (rankItem.profile == null)
                        {
                            ues[i].gameObject.SetActive(false);
                            texts[i].gameObject.SetActive(false);
                            continue;
                        }
                        else
                        {
                            ues[i].gameObject.SetActive(true);
                            texts[i].gameObject.SetActive(true);
                        }
                        conts[i].gameObject.SetActive(true);

                        MasterShowInfo showInfo = new MasterShowInfo();
                        string name1 = "";
                        string name2 = "";
                        // Each listed profile ID fills one field, a later item with the same ID
                        // overwrites an earlier one, and unlisted IDs are ignored.
                        foreach (var profile in rankItem.profile.profile_items)
                        {
                            if (profile.ID == 114)
                            {
                                showInfo.title_id = (int)profile.int_value;
                            }
                            if (profile.ID == 115)
                            {
                                showInfo.image = (int)profile.int_value;
                            }
                            if (profile.ID == 116)
                            {
                                showInfo.head_frame = (int)profile.int_value;
                            }
                            if (profile.ID == 308)
                            {
                                showInfo.head_icon = (int)profile.int_value;
                            }
                            if (profile.ID == 102)
                            {
                                name1 = profile.str_value;
                            }
                            if (profile.ID == 118)
                            {
                                name2 = profile.str_value;
                            }
                        }
                        playerHeads[i].InitView(showInfo, view);
                        // Rank type 4 shows the string from profile ID 118, and every other type
                        // shows the one from ID 102.
                        texts[i].text = item.rank_type == 4 ? name2 : name1;
                    }
                    else
                    {
                        ues[i].gameObject.SetActive(true);
                        texts[i].gameObject.SetActive(true);
                        conts[i].gameObject.SetActive(false);
                        string expliain = "";
                        DataLayer.Instance.languageData.GetLanguageTextValue("KEY_1256", ref expliain);
                        texts[i].text = expliain;
                    }
                }
                //显示奖励区域
            }
            // Runs for every status, so the chest is hidden unless the status is 2, reward is
            // non-empty and the entry is not yet rewarded.
            bool showReward = false;
            if (item.status == 2)
            {
                if (!string.IsNullOrEmpty(item.reward) && !item.rewarded)
                {
                    showReward = true;
                }
            }
            cont_jiangli.gameObject.SetActive(showReward);
        }

        public override void On_ClickBtn_icon_baoxiang01_close(GameObject btnGo)
        {
            base.On_ClickBtn_icon_baoxiang01_close(btnGo);
            // Nothing is sent if InitView has not set a callback.
            if (CurCallback != null)
            {
                CurCallback(CurItem);
            }
        }
    }
}
