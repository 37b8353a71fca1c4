/*
 * Drives one entry in the PVP section reward list. InitView stores the section and the parent
 * view, then paints the entry from the local Pk_Info. RefreshView later repaints it from a server
 * PKInfo, using the stored section. Both compute a progress fill, a claimed mark, a locked mark
 * and a highlight from the player's current section, star count and list of claimed section IDs.
 * The reward button either asks the server to draw the reward, once the section is reached, or
 * opens a reward preview. The server reply shows prizes, broadcasts updated player and PK data,
 * and then calls RefreshView.
 */
using System.Collections.Generic;
using Global;
using GameData;
using UnityEngine;
using ProtoBuf;
using System;
using Spine.Unity;
using protocol;
namespace JalreRia
{
    public class UGUI_PvpRewardInfo : UE_PvpReward
    {
        /// <summary>
        /// Recomputed on every InitView and RefreshView as current section &gt;= this section. The
        /// reward button handler reads it to choose its branch.
        /// </summary>
        bool bCanGet = true;
        private UGUIBase parent;
        SectionUnitInfo curSectionData;

        public override void SetObjUI(GameObject objUI)
        {
            base.SetObjUI(objUI);
        }
        /// <summary>
        /// 设置
        /// </summary>
        public void InitView(SectionUnitInfo info, GameModel.Pk_Info pkInfo, bool bLast, UGUIBase view)
        {
            parent = view;
            // curSectionData is reused by RefreshView and the button handler, so InitView must run
            // before either of them.
            curSectionData = info;
            float fValue = 0;
            // Fill rule: a later current section gives 1, an earlier one gives 0, and the same
            // section gives curStar/maxStar. For example, 3 of 5 stars gives 0.6.
            if (pkInfo.curSection > info.sectionID)
            {
                fValue = 1;
            }
            else if (pkInfo.curSection < info.sectionID)
            {
                fValue = 0;
            }
            else
            {
                fValue = ((float)pkInfo.curStar) / ((float)info.maxStar);
            }
            sli_Slider.value = fValue;
            // gou shows when the section is already claimed and suo when it is not yet reached.
            // Effect shows only when the section is reached but not claimed, so it never appears
            // with either of the other two.
            txt_gou.gameObject.SetActive(pkInfo.sectionRewardIndex.Contains(info.sectionID));
            bCanGet = pkInfo.curSection >= info.sectionID;
            txt_suo.gameObject.SetActive(!bCanGet);
            bool bEff = bCanGet && !pkInfo.sectionRewardIndex.Contains(info.sectionID);
            txt_Effect.gameObject.SetActive(bEff);
            txt_duanwei_h30.GetComponent<UGUITMPHDLabel>().text = info.name;        
            // The last entry hides its slider; RefreshView leaves this visibility unchanged.
            sli_Slider.gameObject.SetActive(!bLast);
        }
        /// <summary>
        /// 刷新
        /// </summary>
        public void RefreshView(PKInfo pkInfo)
        {
            float fValue = 0;
            // Same rule as InitView, but read from the server message fields section, currStar and
            // section_rewards.
            if (pkInfo.section > curSectionData.sectionID)
            {
                fValue = 1;

            }
            else if (pkInfo.section < curSectionData.sectionID)
            {
                fValue = 0;
            }
            else
            {
                fValue = ((float)pkInfo.currStar) / ((float)curSectionData.maxStar);
            }
            sli_Slider.value = fValue;
            txt_gou.gameObject.SetActive(pkInfo.section_rewards.Contains(curSectionData.sectionID));
            bCanGet = pkInfo.section >= curSectionData.sectionID;
            txt_suo.gameObject.SetActive(!bCanGet);
            bool bEff = bCanGet && !pkInfo.section_rewards.Contains(curSectionData.sectionID);
            txt_Effect.gameObject.SetActive(bEff);
            txt_duanwei_h30.GetComponent<UGUITMPHDLabel>().text = curSectionData.name;
        }
        public override void btn_GetReward_Event(GameObject go)
        {
            base.btn_GetReward_Event(go);
            // bCanGet ignores the claimed list, so a reached section sends the request even after
            // it has been claimed.
            if (bCanGet)
            {
                WwiseManager.Instance.PlayAudio("Play_UI_BaoXiang");
                C2SDrawSectionRewardRequest req = new C2SDrawSectionRewardRequest();
                req.sectionId = curSectionData.sectionID;
                // The server reply is handled in OnResDrawSectionReward.
                RpcNet.stubDynamicS.DrawSectionReward(RpcNet.Instance.SetCallBack(OnResDrawSectionReward, ServerType.NONE), req, null);
            }
            else
            {
                WwiseManager.Instance.PlayAudio("Play_UI_Box");
                // An unreached section opens a preview of firstSectionItemDataList in
                // UGUI_RewardsCtrl. The title comes from a language key, and the description comes
                // from looking up the section name as a key.
                List<ItemData> items = curSectionData.firstSectionItemDataList;
                GameModel.sUIRewardData uroData = new GameModel.sUIRewardData();

                string title = "";
                GameData.DataLayer.Instance.languageData.GetLanguageTextValue("key_itemsource_90_description2", ref title);
                string decript = "";

                GameData.DataLayer.Instance.languageData.GetLanguageTextValue(curSectionData.name, ref decript);
                uroData.title = title;
                uroData.decription = decript;
                uroData.buttonType = 1;
                uroData.bShowEffect = false;
                uroData.itemInfo = items;
                Messenger.Broadcast<string, object>(GameEvent.TOAPP_UI, "UGUI_RewardsCtrl", uroData);
            }
          
        }
        void OnResDrawSectionReward(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            // An error reply is shown through UGUI_Prompt_TipsCtrl by its code and logged, and the
            // entry is not refreshed.
            if (errorStub != null)
            {
                Error error = (Error)errorStub;
                Messenger.Broadcast<string, object>(GameEvent.TOAPP_UI, "UGUI_Prompt_TipsCtrl", error.code);
                LSLog.LogError(error.code + " OnResDrawSectionReward " + error.info);
                return;
            }
            if (responseStub == null)
            {
                LSLog.LogError("OnResDrawSectionReward responseStub==null");
                return;
            }

            C2SDrawSectionRewardResponse response = null;
            try
            {
                response = (C2SDrawSectionRewardResponse)responseStub;

                //展示奖励
                if (response.prize_show_item != null && response.prize_show_item.Count > 0)
                {
                    List<ConvertItem> converList = null;
                    // converList stays null when the reply has no convert list, and is passed that
                    // way alongside the prize items.
                    if (response.prize_convert_item != null)
                    {
                        converList = response.prize_convert_item;
                    }
                    Messenger.Broadcast<string, object>(GameEvent.TOAPP_UI, "UITaskDoneTipCtrl", new object[] { response.prize_show_item, converList });
                }
                //刷新玩家信息
                Messenger.Broadcast<PlayerProfile>(GameEvent.RefreshPlayer_VipLevelInfo, response.profile);
                // Player and PK data are broadcast before this entry repaints itself from the same
                // pkinfo.
                Messenger.Broadcast<PKInfo>(GameEvent.InitPKInfo, response.pkinfo);
                RefreshView(response.pkinfo);
            }
            catch (Exception ex)
            {
                // A failed cast, or an exception from any broadcast handler, is logged by its
                // message only and not rethrown; the remaining steps in the try block are skipped.
                LSLog.LogError(ex.Message);
            }
        }
    }
}
